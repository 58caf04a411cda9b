/*
 * Holds a record with an ID and two Rmr strings plus one owned CHUD002USB_RxLEVEL child, using the
 * same validate-in-setter and PropertyChanged pattern as CHUD002PLink_OutLEVEL. Defaults, copying,
 * equality and notification switching all pass down to the child, and SetDefaultValues sets the
 * child's ID to 1. Config generation builds a "14,ID," prefix and lets the child append its lines
 * under it. Macro lookups for sub-block 1 go to the child with a longer prefix, and the record
 * itself contributes no command payload.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
	public class CHUD002USB_Rx : System.ComponentModel.INotifyPropertyChanged
	{
		#region Declarations
		
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SHUD002USB_Rx
		{
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		private SHUD002USB_Rx	_HUD002USB_Rx;
		/// <summary>
		/// Created with the object, so the child exists from construction on; the property and
		/// SetValues replace the whole instance.
		/// </summary>
		private CHUD002USB_RxLEVEL	_HUD002USB_RxLEVEL = new CHUD002USB_RxLEVEL();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		#endregion  // Declarations
		
		#region Construction
		public CHUD002USB_Rx()
		{
			_HUD002USB_Rx.RmrLabel = String.Empty;
			_HUD002USB_Rx.RmrType = String.Empty;
			SetDefaultValues();
		}
		public CHUD002USB_Rx(CHUD002USB_Rx hud002usb_rx) : this()
		{
			SetValues ( hud002usb_rx );
		}
		~CHUD002USB_Rx()  // Finalizer
		{
		}
		#endregion  // Construction
		#region Properties
		public UInt32 ID
		{
			get { return _HUD002USB_Rx.ID; }
			set
			{
				// Values above 4294967040 are stored as 4294967040, and PropertyChanged fires even
				// when nothing changed.
				if (value != _HUD002USB_Rx.ID)
				{
					UInt32 tempVal = value; 
					if (tempVal > 4294967040)
						tempVal = 4294967040;
					if (tempVal < 0)
						tempVal = 0;
					if (IsValidID(tempVal))
						_HUD002USB_Rx.ID = tempVal;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get { return _HUD002USB_Rx.RmrLabel; }
			set
			{
				// Null or over-255-character strings are ignored, keeping the previous value.
				if (value != _HUD002USB_Rx.RmrLabel)
				{
					string tempVal = value; 
					if (IsValidRmrLabel(tempVal))
						_HUD002USB_Rx.RmrLabel = tempVal;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get { return _HUD002USB_Rx.RmrType; }
			set
			{
				if (value != _HUD002USB_Rx.RmrType)
				{
					string tempVal = value; 
					if (IsValidRmrType(tempVal))
						_HUD002USB_Rx.RmrType = tempVal;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		public CHUD002USB_RxLEVEL HUD002USB_RxLEVEL
		{
			get { return _HUD002USB_RxLEVEL; }
			// Stores the given instance as is, with no check and no PropertyChanged event.
			set { _HUD002USB_RxLEVEL = value; }
		}
		
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 ID_PropertyID
		{
			get { return 0x1558;}
		}
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get { return 0x10002;}
		}
		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 RmrType_PropertyID
		{
			get { return 0x10003;}
		}
		#endregion // Properties
		
		#region Methods
		public virtual void SetDefaultValues()
		{
		
			ID			= 0;
			RmrLabel			= "";
			RmrType			= "";
			// The child's ID is set after its reset, so the reset cannot overwrite the 1.
			HUD002USB_RxLEVEL.SetDefaultValues();
			HUD002USB_RxLEVEL.ID = 1;
		}
		public void SetValues ( CHUD002USB_Rx hud002usb_rx )
		{
			ID			= hud002usb_rx.ID;
			RmrLabel			= hud002usb_rx.RmrLabel;
			RmrType			= hud002usb_rx.RmrType;
			// Builds a new child from the source's child, so the two objects never share a child
			// instance.
			HUD002USB_RxLEVEL = new CHUD002USB_RxLEVEL(hud002usb_rx.HUD002USB_RxLEVEL);
		}

		public override bool Equals(System.Object other)
		{
			// Also requires the two children to be equal through the child's Equals.
			return other is CHUD002USB_Rx && 			_HUD002USB_Rx.ID == ((CHUD002USB_Rx)other)._HUD002USB_Rx.ID && 			_HUD002USB_Rx.RmrLabel == ((CHUD002USB_Rx)other)._HUD002USB_Rx.RmrLabel && 			_HUD002USB_Rx.RmrType == ((CHUD002USB_Rx)other)._HUD002USB_Rx.RmrType && 			_HUD002USB_RxLEVEL.Equals(((CHUD002USB_Rx)other)._HUD002USB_RxLEVEL);
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		public virtual bool IsValid()
		{
			// True when any one of the three stored values passes; the child is not checked.
			return IsValidID(_HUD002USB_Rx.ID) || 			IsValidRmrLabel(_HUD002USB_Rx.RmrLabel) || 			IsValidRmrType(_HUD002USB_Rx.RmrType);
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			string indexIdentifier;
			// For ID 3 the prefix is "14,3,". This object's own overload appends nothing, so all
			// added text comes from the child, which uses this prefix rather than its own ID.
			indexIdentifier = string.Format("{0},{1},", 14, ID);
			GetEPAConfigString(indexIdentifier, ref configString);
			_HUD002USB_RxLEVEL.GetEPAConfigString(indexIdentifier, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
		    // Overwrites configString, e.g. "14,3" for ID 3.
		    configString = string.Format("{0},{1}", 14, ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;
			
			string lowerLevelPrefix;
			lowerLevelPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// The condition holds only for sub-block 1. For prefix "P" and parameter 7 the child
			// receives "P,1,7,", and any other sub-block leaves macrostring empty.
			if (subBlockNumber != 14    && subBlockNumber == 1)
			{
				_HUD002USB_RxLEVEL.GetEPAMacroString(lowerLevelPrefix, subBlockNumber, parameterNumber, ref macrostring);
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint tempLength = 0;
			// ID_MaxParameterSize is 0, so the result is always "0".
			tempLength += ID_MaxParameterSize;
			payloadLength = string.Format("{0}",tempLength);
		}
		
		/// <summary>
		/// Appends nothing, in line with the zero payload length.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // Passes the flag to the child, so parent and child are switched together.
            _HUD002USB_RxLEVEL.SetSendNotification(send);
        }
		#endregion // Methods
		
		#region Validation Functions
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			// Only values above 4294967040 fail.
			if (id < 0 || id > 4294967040)
			    valid = false;
			else
			  if (((id - 0) % 1) != 0 && id != 4294967040)
			      valid = false;
			return valid;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0  || rmrlabel.Length > 255)
			    valid = false;
			return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0  || rmrtype.Length > 255)
			    valid = false;
			return valid;
		}
		#endregion // Validation Functions
		
		#region Child indexer functions
		/// <summary>
		/// Lets callers compare the owned child with another instance without reaching through the
		/// property.
		/// </summary>
		public bool HUD002USB_RxLEVELEquals(CHUD002USB_RxLEVEL other)
		{
			return _HUD002USB_RxLEVEL.Equals(other);
		}
		#endregion // Child indexer functions
		
		#region Notification functions
		
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
		#endregion //Notification functions
		
	} // End class
} // End namespace
