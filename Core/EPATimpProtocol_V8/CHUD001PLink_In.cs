#pragma warning disable 0414				// Private field assigned but not used.
#pragma warning disable 0219				// Variable assigned but not used.

using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;



namespace EPATimpProtocol_V8
{
	/// <summary>
	/// CHUD001PLink_In.
	/// </summary>
	public class CHUD001PLink_In : INotifyPropertyChanged
	{
	#region Private Fields
		/// <summary>
		/// Plain value struct for the scalar fields. The level child is held as a separate object,
		/// not inside this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SHUD001PLink_In
		{ 
			public UInt32 ID; 
			public string RmrLabel; 
			public string RmrType; 
		}

		/// <summary>
		/// Being a struct field, this starts with ID 0 and null strings until the constructor sets
		/// them.
		/// </summary>
		private SHUD001PLink_In _HUD001PLink_In;


		private CHUD001PLink_InLEVEL _HUD001PLink_InLEVEL = new  CHUD001PLink_InLEVEL();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected bool _SendNotification = true;
	#endregion

	#region Constructors
		/// <summary>
		/// CHUD001PLink_In.
		/// </summary>
		public CHUD001PLink_In()
		{
			// The strings start out empty, not null, before SetDefaultValues runs its setters over
			// them.
			_HUD001PLink_In.RmrLabel = String.Empty;
			_HUD001PLink_In.RmrType = String.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// CHUD001PLink_In.
		/// </summary>
		/// <param name="hud001plink_in"></param>
		public CHUD001PLink_In(CHUD001PLink_In hud001plink_in)
			: this()
		{
			// Assign the property values
			SetValues(hud001plink_in);
		}

		/// <summary>
		/// ~CHUD001PLink_In.
		/// </summary> 
		~CHUD001PLink_In()
		{
		}
	#endregion
       
	#region Properties
		/// <summary>
		/// ID.
		/// </summary>
		public UInt32 ID
		{
			get
			{
				return _HUD001PLink_In.ID;
			}
			set
			{
				// Only a differing value is clipped, validated and stored. The notification below
				// still fires when the value is unchanged or rejected.
				if (value != _HUD001PLink_In.ID)
				{
					UInt32 tempValue = value;

					// Clip value to min and max
					if (tempValue > UInt32.MaxValue - 255)
					{
						// The upper bound is UInt32.MaxValue - 255, which is 4294967040. Anything
						// larger is clipped down to it rather than rejected.
						tempValue = UInt32.MaxValue - 255;
					}
					if (tempValue < 0)
					{
						tempValue = 0;
					}

					// Assign the tempValue to the actual property if the value is valid.
					if (IsValidID(tempValue))
					{
						_HUD001PLink_In.ID = tempValue;
					}
				}

				// Send OnPropertyChanged notification.
				if (_SendNotification)
				{
					// OnPropertyChanged checks the flag and the handler again, so this outer check
					// only skips the call.
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// RmrLabel.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _HUD001PLink_In.RmrLabel;
			}
			set
			{
				// A null value or one over 255 characters is dropped without error, and the old
				// label stays.
				if (value != _HUD001PLink_In.RmrLabel)
				{
					string tempValue = value;

					// Assign the tempValue to the actual property if the value is valid.
					if (IsValidRmrLabel(tempValue))
					{
						_HUD001PLink_In.RmrLabel = tempValue;
					}
				}

				// Send OnPropertyChanged notification.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// RmrType.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _HUD001PLink_In.RmrType;
			}
			set
			{
				if (value != _HUD001PLink_In.RmrType)
				{
					string tempValue = value;

					// Assign the tempValue to the actual property if the value is valid.
					if (IsValidRmrType(tempValue))
					{
						_HUD001PLink_In.RmrType = tempValue;
					}
				}

				// Send OnPropertyChanged notification.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// HUD001PLink_InLEVEL.
		/// </summary>
		public CHUD001PLink_InLEVEL HUD001PLink_InLEVEL
		{
			get
			{
				return _HUD001PLink_InLEVEL;
			}
			set
			{
				// This swaps the child reference only. Handlers bound to the old child are not
				// moved, and the new child keeps its own notification flag.
				_HUD001PLink_InLEVEL = value;
			}
		}

	#endregion

	#region Public Static Properties
		/// <summary>
		/// ID_ParameterNumber.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// ID_MaxParameterSize.
		/// </summary>
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// ID_PropertyID.
		/// </summary>
		public static UInt32 ID_PropertyID
		{
			get
			{
				// The same number is returned by the level child's ID_PropertyID.
				return 5480;
			}
		}
		/// <summary>
		/// RmrLabel_ParameterNumber.
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RmrLabel_MaxParameterSize.
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RmrLabel_PropertyID.
		/// </summary>
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		/// <summary>
		/// RmrType_ParameterNumber.
		/// </summary>
		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RmrType_MaxParameterSize.
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RmrType_PropertyID.
		/// </summary>
		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

	#endregion

	#region Methods
		/// <summary>
		/// SetDefaultValues.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, so with notification on, every one raises
			// PropertyChanged.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			HUD001PLink_InLEVEL.SetDefaultValues();

			// Runs after the child's SetDefaultValues, which writes ID = 0. Swapping the two lines
			// would leave the child at 0 instead of 1.
			HUD001PLink_InLEVEL.ID = 1;
		}

		/// <summary>
		/// SetValues.
		/// </summary>
		public void SetValues(CHUD001PLink_In hud001plink_in)
		{
			// Copies go through the setters, so the source values are clipped and validated again.
			this.ID = hud001plink_in.ID;
			this.RmrLabel = hud001plink_in.RmrLabel;
			this.RmrType = hud001plink_in.RmrType;
			// The level child is copied into a new object, so the two links never share it.
			// Handlers on the previous child are left behind.
			HUD001PLink_InLEVEL = new CHUD001PLink_InLEVEL(hud001plink_in.HUD001PLink_InLEVEL);
		}

		/// <summary>
		/// Equals.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool result = false;

			// Compares the backing fields directly and delegates the level child's comparison to
			// its own Equals.
			result = (other is CHUD001PLink_In)
				&& (this._HUD001PLink_In.ID == ((CHUD001PLink_In)other)._HUD001PLink_In.ID)
				&& (this._HUD001PLink_In.RmrLabel == ((CHUD001PLink_In)other)._HUD001PLink_In.RmrLabel)
				&& (this._HUD001PLink_In.RmrType == ((CHUD001PLink_In)other)._HUD001PLink_In.RmrType)
				&& (this._HUD001PLink_InLEVEL.Equals(((CHUD001PLink_In)other)._HUD001PLink_InLEVEL))
				;

			return result;
		}
		/// <summary>
		/// GetHashCode.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// IsValid.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidID(_HUD001PLink_In.ID) || IsValidRmrLabel(_HUD001PLink_In.RmrLabel) || IsValidRmrType(_HUD001PLink_In.RmrType);
		}

		/// <summary>
		/// GetEPAConfigString.
		/// Get EPA message configuration.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Block prefix is type 18 followed by this ID; for example, ID 3 gives "18,3,". The
			// level child appends its lines under this prefix.
			string ConfigBeginning = string.Format("{0},{1},", 18, ID);

			// This block's own property overload appends nothing, so every line comes from the
			// level child.
			GetEPAConfigString(ConfigBeginning, ref configString);

			HUD001PLink_InLEVEL.GetEPAConfigString(ConfigBeginning, ref configString);

		}
		/// <summary>
		/// GetEPAConfigString.
		/// Get EPA message property block configuration
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			
		}

		/// <summary>
		/// GetEPAGroupConfigString.
		/// Get configuration for this "group" qualified by supplied info.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			//construct a group string that consists of only block specification fields
			configString = string.Format("{0},{1}", 18, ID);
		}

		/// <summary>
		/// GetEPAMacroString.
		/// Return the specified property value as a string
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// For sub-block 1 this string becomes the child's prefix. For example, prefix "P",
			// sub-block 1, parameter 5 and max gain 20.0 give "P,1,5,,20.0". Sub-block 18 or any
			// other number leaves the result empty.
			string blockString = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
						
			
			if (subBlockNumber == 18)
			{
			}
			else if (subBlockNumber == 1)	
			{
				HUD001PLink_InLEVEL.GetEPAMacroString(blockString, subBlockNumber, parameterNumber, ref macrostring);
			}

		}

		/// <summary>
		/// GetEPAPayloadLength.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only the ID size is counted, and it is 0, so the result is "0".
			uint macroLength = 
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", macroLength);
		}
		/// <summary>
		/// GetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
		}
		/// <summary>
		/// SetEPACommandPayload.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			
		}

		/// <summary>
		/// SetSendNotification.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// Sets the flag on the child held now. A child assigned later through the property
			// keeps whatever flag it had.
			_SendNotification = send;
			HUD001PLink_InLEVEL.SetSendNotification(send);
		}

	#endregion

	#region Private Methods

		/// <summary>
		/// IsValidID.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;

			// The accepted range is 0 through UInt32.MaxValue - 255, inclusive.
			if (id < 0 || id > uint.MaxValue - 255)
			{
				result = false;
			}
			else if (id % 1 != 0 && id != (uint.MaxValue - 255))
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// IsValidRmrLabel.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;

			// Null is refused, an empty string is accepted, and at most 255 characters are
			// allowed.
			if (rmrlabel == null ||
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// IsValidRmrType.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;

			if (rmrtype == null ||
				rmrtype.Length < 0 ||
				rmrtype.Length > 255)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// HUD001PLink_InLEVELEquals.
		/// </summary>
		public bool HUD001PLink_InLEVELEquals(CHUD001PLink_InLEVEL other)
		{
			return HUD001PLink_InLEVEL.Equals(other);
		}

	#endregion

	// added to enable WPF binding
	#region INotifyPropertyChanged Members
		/// <summary>
		/// OnPropertyChanged.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The handler may be null, and the flag must suppress events even when a subclass
			// calls this directly.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	#endregion
	}
}
