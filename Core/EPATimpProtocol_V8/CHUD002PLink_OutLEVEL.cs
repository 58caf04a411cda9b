/*
 * Holds one level record with a label, a numeric ID and two Rmr strings. Each property setter
 * checks its value, and PropertyChanged is raised after every set. The constructors and SetValues
 * assign through those setters, so defaults and copies follow the same length and range rules. The
 * EPA methods turn the record into protocol text: config strings use a "1,ID," prefix followed by
 * the label line, macro lookups answer only for sub-block 1 parameter 7, and the payload methods
 * treat the label as a 129-character field. SetSendNotification turns event raising off or on.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
	public class CHUD002PLink_OutLEVEL : System.ComponentModel.INotifyPropertyChanged
	{
		#region Declarations
		
		/// <summary>
		/// Sequential, byte-packed struct holding all four values; the properties read and write it
		/// directly, and Equals compares its fields.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SHUD002PLink_OutLEVEL
		{
			public string HUD002PLink_OutLEVEL_LEVEL_LABEL;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		private SHUD002PLink_OutLEVEL	_HUD002PLink_OutLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		#endregion  // Declarations
		
		#region Construction
		public CHUD002PLink_OutLEVEL()
		{
			_HUD002PLink_OutLEVEL.HUD002PLink_OutLEVEL_LEVEL_LABEL = String.Empty;
			_HUD002PLink_OutLEVEL.RmrLabel = String.Empty;
			_HUD002PLink_OutLEVEL.RmrType = String.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// this() applies the defaults first, then SetValues copies each source value through the
		/// setters, raising one change notification per property.
		/// </summary>
		public CHUD002PLink_OutLEVEL(CHUD002PLink_OutLEVEL hud002plink_outlevel) : this()
		{
			SetValues ( hud002plink_outlevel );
		}
		~CHUD002PLink_OutLEVEL()  // Finalizer
		{
		}
		#endregion  // Construction
		#region Properties
		public string HUD002PLink_OutLEVEL_LEVEL_LABEL
		{
			get { return _HUD002PLink_OutLEVEL.HUD002PLink_OutLEVEL_LEVEL_LABEL; }
			set
			{
				// A value equal to the stored one skips the check, and a null or
				// over-129-character value is dropped, keeping the old label; PropertyChanged is
				// still raised below in every case.
				if (value != _HUD002PLink_OutLEVEL.HUD002PLink_OutLEVEL_LEVEL_LABEL)
				{
					string tempVal = value; 
					if (IsValidHUD002PLink_OutLEVEL_LEVEL_LABEL(tempVal))
						_HUD002PLink_OutLEVEL.HUD002PLink_OutLEVEL_LEVEL_LABEL = tempVal;
				}
				if (_SendNotification)
					OnPropertyChanged("HUD002PLink_OutLEVEL_LEVEL_LABEL");
			}
		}
		public UInt32 ID
		{
			get { return _HUD002PLink_OutLEVEL.ID; }
			set
			{
				if (value != _HUD002PLink_OutLEVEL.ID)
				{
					UInt32 tempVal = value; 
					// Values above 4294967040 are clamped, not rejected, so setting 4294967295
					// stores 4294967040.
					if (tempVal > 4294967040)
						tempVal = 4294967040;
					if (tempVal < 0)
						tempVal = 0;
					if (IsValidID(tempVal))
						_HUD002PLink_OutLEVEL.ID = tempVal;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get { return _HUD002PLink_OutLEVEL.RmrLabel; }
			set
			{
				if (value != _HUD002PLink_OutLEVEL.RmrLabel)
				{
					string tempVal = value; 
					if (IsValidRmrLabel(tempVal))
						_HUD002PLink_OutLEVEL.RmrLabel = tempVal;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get { return _HUD002PLink_OutLEVEL.RmrType; }
			set
			{
				if (value != _HUD002PLink_OutLEVEL.RmrType)
				{
					string tempVal = value; 
					if (IsValidRmrType(tempVal))
						_HUD002PLink_OutLEVEL.RmrType = tempVal;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		
		/// <summary>
		/// Only the label has a non-zero parameter number (7) and size (129), matching the "1,7,"
		/// config line and the 129-character payload field.
		/// </summary>
		public static UInt32 HUD002PLink_OutLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 7; }
		}
		public static UInt32 HUD002PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}
		public static UInt32 HUD002PLink_OutLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 0x6fb;}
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
        /// <summary>
        /// Assigns through the setters, so each default is checked and raises PropertyChanged
        /// unless notifications are off.
        /// </summary>
        public virtual void SetDefaultValues()
		{
		
			HUD002PLink_OutLEVEL_LEVEL_LABEL			= "";
			ID			= 0;
			RmrLabel			= "";
			RmrType			= "";
		}

		public void SetValues ( CHUD002PLink_OutLEVEL hud002plink_outlevel )
		{
			HUD002PLink_OutLEVEL_LEVEL_LABEL			= hud002plink_outlevel.HUD002PLink_OutLEVEL_LEVEL_LABEL;
			ID			= hud002plink_outlevel.ID;
			RmrLabel			= hud002plink_outlevel.RmrLabel;
			RmrType			= hud002plink_outlevel.RmrType;
		}

		/// <summary>
		/// Compares all four stored values; any object that is not a CHUD002PLink_OutLEVEL is
		/// unequal.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			return other is CHUD002PLink_OutLEVEL && 			_HUD002PLink_OutLEVEL.HUD002PLink_OutLEVEL_LEVEL_LABEL == ((CHUD002PLink_OutLEVEL)other)._HUD002PLink_OutLEVEL.HUD002PLink_OutLEVEL_LEVEL_LABEL && 			_HUD002PLink_OutLEVEL.ID == ((CHUD002PLink_OutLEVEL)other)._HUD002PLink_OutLEVEL.ID && 			_HUD002PLink_OutLEVEL.RmrLabel == ((CHUD002PLink_OutLEVEL)other)._HUD002PLink_OutLEVEL.RmrLabel && 			_HUD002PLink_OutLEVEL.RmrType == ((CHUD002PLink_OutLEVEL)other)._HUD002PLink_OutLEVEL.RmrType;
		}



        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		
		/// <summary>
		/// Returns true as soon as any one stored value passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidHUD002PLink_OutLEVEL_LEVEL_LABEL(_HUD002PLink_OutLEVEL.HUD002PLink_OutLEVEL_LEVEL_LABEL) || 			IsValidID(_HUD002PLink_OutLEVEL.ID) || 			IsValidRmrLabel(_HUD002PLink_OutLEVEL.RmrLabel) || 			IsValidRmrType(_HUD002PLink_OutLEVEL.RmrType);
		}
		
		/// <summary>
		/// For ID 5 and label "ABC" this appends "1,5,1,7,ABC\r\n"; configString is extended, not
		/// replaced.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string indexIdentifier;
			indexIdentifier = string.Format("{0},{1},", 1, ID);
			GetEPAConfigString(indexIdentifier, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, HUD002PLink_OutLEVEL_LEVEL_LABEL);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
		    // Overwrites configString instead of appending, e.g. "1,5" for ID 5.
		    configString = string.Format("{0},{1}", 1, ID);
		}
		
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;
			
			string lowerLevelPrefix;
			lowerLevelPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// For prefix "P" and label "ABC" the result is "P,ABC"; every other sub-block and
			// parameter pair leaves macrostring empty.
			if ( subBlockNumber == 1     && parameterNumber == 7)
			{
				macrostring = string.Format("{0},{1}", prefix, HUD002PLink_OutLEVEL_LEVEL_LABEL);
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint tempLength = 0;
			// 129 for the label plus 0 for the ID, so the result is always "129".
			tempLength += HUD002PLink_OutLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}",tempLength);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			payload += HUD002PLink_OutLEVEL_LEVEL_LABEL;
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			// Takes the first 129 characters and trims NUL padding from both ends. A shorter
			// payload makes Substring throw ArgumentOutOfRangeException, and any characters after
			// the first 129 are ignored.
			HUD002PLink_OutLEVEL_LEVEL_LABEL = payload.Substring(payloadIndex, 129).Trim('\0'); payloadIndex += 129;
			
		}
		
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
		#endregion // Methods
		
		#region Validation Functions
		protected bool IsValidHUD002PLink_OutLEVEL_LEVEL_LABEL(string hud002plink_outlevel_level_label)
		{
			bool valid = true;
			// Accepts empty strings and strings up to 129 characters; null fails.
			if (hud002plink_outlevel_level_label == null || hud002plink_outlevel_level_label.Length < 0  || hud002plink_outlevel_level_label.Length > 129)
			    valid = false;
			return valid;
		}
		
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			// Only values above 4294967040 fail, so any value the ID setter has clamped passes.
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
			// RmrLabel and RmrType accept 0 to 255 characters and reject null.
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
		
		#region Notification functions
		
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			
		protected virtual void OnPropertyChanged(string name)
		{
			// Rechecks the flag, so events stay suppressed even when this is called directly.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
		#endregion //Notification functions
		
	} // End class
} // End namespace
