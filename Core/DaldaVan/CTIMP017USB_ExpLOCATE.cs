/*
 * Holds locate settings (mode, timeout, enable), an ID and two free-text strings. It keeps them
 * within fixed ranges and renders them as comma-separated config lines, macro text and a
 * fixed-width command payload. Apart from the constructor's first empty strings, every write goes
 * through the property setters, which clamp numbers, reject invalid strings and raise
 * PropertyChanged. That includes the constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload. The payload writer and reader use the static MaxParameterSize widths in
 * the same order (mode, timeout, enable), and the parameter numbers 1 to 3 link the config lines,
 * the macro lookup and those properties.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
	#region CTIMP017USB_ExpLOCATE
	public class CTIMP017USB_ExpLOCATE : System.ComponentModel.INotifyPropertyChanged
	{
		#region Structures
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017USB_ExpLOCATE
		{
			public System.Byte TIMP017USB_ExpLOCATE_LOCATE_MODE; // 1 Bytes  
			public System.Byte TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT; // 1 Bytes  
			public System.Byte TIMP017USB_ExpLOCATE_LOCATE_ENABLE; // 1 Bytes  
			public System.UInt32 ID; // 4 Bytes   
			public System.String RmrLabel; // 255 Bytes   
			public System.String RmrType; // 255 Bytes   
		}
		
		#endregion

		#region Private Members
		/// <summary>
		/// All property values live in this one struct, and Equals compares its fields directly.
		/// </summary>
		private STIMP017USB_ExpLOCATE _TIMP017USB_ExpLOCATE;
		#endregion

		#region UnknownNode handling members
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion

		/// <summary>
		/// While false, setters still store values but no PropertyChanged event is raised; toggled
		/// through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		#region Constructors / Destructors
		/// <summary>
		/// RmrLabel and RmrType start as empty rather than null, so their getters never return
		/// null. The "" assignments in SetDefaultValues then match and store nothing.
		/// </summary>
		public CTIMP017USB_ExpLOCATE()
		{
			 _TIMP017USB_ExpLOCATE.RmrLabel = string.Empty;
			 _TIMP017USB_ExpLOCATE.RmrType = string.Empty;
			
			// SetDefaultValues is virtual, so an override runs here, before a derived class's
			// constructor body.
			SetDefaultValues();
		}	 

		/// <summary>
		/// this() applies defaults first, e.g. timeout 30, then SetValues copies each value through
		/// the setters, so clamping and validation apply again. A null argument throws on the first
		/// property read.
		/// </summary>
		public CTIMP017USB_ExpLOCATE(CTIMP017USB_ExpLOCATE timp017usb_explocate)
			: this()		
		{
			SetValues(timp017usb_explocate);
		}

		~CTIMP017USB_ExpLOCATE()
		{
		}
		#endregion

		#region Public Properties
		public byte TIMP017USB_ExpLOCATE_LOCATE_MODE
		{
			get { return _TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_MODE; }
			// The clamp and validation run only when the value differs, but the notification fires
			// either way, even for an unchanged or rejected value.
			set
			{
				if(value != _TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_MODE) // if new value different
				{
					byte temp_TIMP017USB_ExpLOCATE_LOCATE_MODE = value;
					//obey max and min values
					if(temp_TIMP017USB_ExpLOCATE_LOCATE_MODE > (1 )) 
					{
						temp_TIMP017USB_ExpLOCATE_LOCATE_MODE = (1 );
					}
					if(temp_TIMP017USB_ExpLOCATE_LOCATE_MODE < (0)) 
					{
						temp_TIMP017USB_ExpLOCATE_LOCATE_MODE = (0);
					}
					// After the clamp, the mode lies in 0..1, so this check accepts it; 7 becomes
					// 1.
					if (IsValidTIMP017USB_ExpLOCATE_LOCATE_MODE(temp_TIMP017USB_ExpLOCATE_LOCATE_MODE) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_MODE = temp_TIMP017USB_ExpLOCATE_LOCATE_MODE;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("TIMP017USB_ExpLOCATE_LOCATE_MODE"); }
			}
		}
		public byte TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT
		{
			get { return _TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT; }
			// A new value is clamped into 1..60 before storing: 0 becomes 1 and 200 becomes 60.
			set
			{
				if(value != _TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT) // if new value different
				{
					byte temp_TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT = value;
					//obey max and min values
					if(temp_TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT > (60 )) 
					{
						temp_TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT = (60 );
					}
					if(temp_TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT < (1)) 
					{
						temp_TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT = (1);
					}
					if (IsValidTIMP017USB_ExpLOCATE_LOCATE_TIMEOUT(temp_TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT = temp_TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT"); }
			}
		}
		public byte TIMP017USB_ExpLOCATE_LOCATE_ENABLE
		{
			get { return _TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_ENABLE; }
			// The enable flag is clamped to 1, so any nonzero value above 1 is stored as 1.
			set
			{
				if(value != _TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_ENABLE) // if new value different
				{
					byte temp_TIMP017USB_ExpLOCATE_LOCATE_ENABLE = value;
					//obey max and min values
					if(temp_TIMP017USB_ExpLOCATE_LOCATE_ENABLE > (1 )) 
					{
						temp_TIMP017USB_ExpLOCATE_LOCATE_ENABLE = (1 );
					}
					if(temp_TIMP017USB_ExpLOCATE_LOCATE_ENABLE < (0)) 
					{
						temp_TIMP017USB_ExpLOCATE_LOCATE_ENABLE = (0);
					}
					if (IsValidTIMP017USB_ExpLOCATE_LOCATE_ENABLE(temp_TIMP017USB_ExpLOCATE_LOCATE_ENABLE) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_ENABLE = temp_TIMP017USB_ExpLOCATE_LOCATE_ENABLE;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("TIMP017USB_ExpLOCATE_LOCATE_ENABLE"); }
			}
		}
		public uint ID
		{
			get { return _TIMP017USB_ExpLOCATE.ID; }
			set
			{
				// Values above 4294967040 are capped to it before validation, so the validation
				// check never rejects them.
				if(value != _TIMP017USB_ExpLOCATE.ID) // if new value different
				{
					uint temp_ID = value;
					//obey max and min values
					if(temp_ID > (4294967040 )) 
					{
						temp_ID = (4294967040 );
					}
					if(temp_ID < (0)) 
					{
						temp_ID = (0);
					}
					if (IsValidID(temp_ID) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLOCATE.ID = temp_ID;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("ID"); }
			}
		}
		public string RmrLabel
		{
			get { return _TIMP017USB_ExpLOCATE.RmrLabel; }
			set
			{
				// Null or strings over 255 characters fail validation and are silently dropped,
				// leaving the previous text; RmrType below behaves the same.
				if(value != _TIMP017USB_ExpLOCATE.RmrLabel) // if new value different
				{
					string temp_RmrLabel = value;
					if (IsValidRmrLabel(temp_RmrLabel) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLOCATE.RmrLabel = temp_RmrLabel;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("RmrLabel"); }
			}
		}
		public string RmrType
		{
			get { return _TIMP017USB_ExpLOCATE.RmrType; }
			set
			{
				if(value != _TIMP017USB_ExpLOCATE.RmrType) // if new value different
				{
					string temp_RmrType = value;
					if (IsValidRmrType(temp_RmrType) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLOCATE.RmrType = temp_RmrType;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("RmrType"); }
			}
		}
		#endregion		
		
		#region Public Static Properties
		/// <summary>
		/// Parameter numbers 1, 2 and 3 for mode, timeout and enable are the numbers written in the
		/// config lines and matched in GetEPAMacroString.
		/// </summary>
		public static uint TIMP017USB_ExpLOCATE_LOCATE_MODE_ParameterNumber
		{
			get { return (1); }
		}
		
		/// <summary>
		/// Slot widths 3, 5 and 3 are what GetEPAPayloadLength sums and what the payload writer and
		/// reader use.
		/// </summary>
		public static uint TIMP017USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize
		{
			get { return (3); }
		}
		
		public static uint TIMP017USB_ExpLOCATE_LOCATE_MODE_PropertyID
		{
			get { return (2520); }
		}
		public static uint TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
		{
			get { return (2); }
		}
		
		public static uint TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
		{
			get { return (5); }
		}
		
		public static uint TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
		{
			get { return (2521); }
		}
		public static uint TIMP017USB_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
		{
			get { return (3); }
		}
		
		public static uint TIMP017USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
		{
			get { return (3); }
		}
		
		public static uint TIMP017USB_ExpLOCATE_LOCATE_ENABLE_PropertyID
		{
			get { return (2522); }
		}
		/// <summary>
		/// ID, RmrLabel and RmrType have size 0, so they add nothing to the payload length and are
		/// not carried in the payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return (0); }
		}
		
		public static uint ID_MaxParameterSize
		{
			get { return (0); }
		}
		
		public static uint ID_PropertyID
		{
			get { return (5480); }
		}
		public static uint RmrLabel_ParameterNumber
		{
			get { return (0); }
		}
		
		public static uint RmrLabel_MaxParameterSize
		{
			get { return (0); }
		}
		
		public static uint RmrLabel_PropertyID
		{
			get { return (65538); }
		}
		public static uint RmrType_ParameterNumber
		{
			get { return (0); }
		}
		
		public static uint RmrType_MaxParameterSize
		{
			get { return (0); }
		}
		
		public static uint RmrType_PropertyID
		{
			get { return (65539); }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Mode 0, timeout 30 and enable 0 all lie inside their setter ranges, so they are stored
		/// unchanged. The timeout of 30 differs from the struct's initial 0, so it is stored.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017USB_ExpLOCATE_LOCATE_MODE = 0;
			
			TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT = 30;
			
			TIMP017USB_ExpLOCATE_LOCATE_ENABLE = 0;
			
			ID = 0;
			
			RmrLabel = "";
			
			RmrType = "";
			
		}

		/// <summary>
		/// Each field goes through its setter, so one PropertyChanged per property can fire when
		/// notifications are on.
		/// </summary>
		public void SetValues(CTIMP017USB_ExpLOCATE timp017usb_explocate)
		{
					TIMP017USB_ExpLOCATE_LOCATE_MODE = timp017usb_explocate.TIMP017USB_ExpLOCATE_LOCATE_MODE;		
					TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT = timp017usb_explocate.TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT;		
					TIMP017USB_ExpLOCATE_LOCATE_ENABLE = timp017usb_explocate.TIMP017USB_ExpLOCATE_LOCATE_ENABLE;		
					ID = timp017usb_explocate.ID;		
					RmrLabel = timp017usb_explocate.RmrLabel;		
					RmrType = timp017usb_explocate.RmrType;		
		}


		/// <summary>
		/// String fields compare by value. Any object that is not this type, including null, gives
		/// false before the cast.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool retval = true;

			retval &= (other is CTIMP017USB_ExpLOCATE);
			if (retval == false) { return false; }
 
			retval &= (this._TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_MODE == ((CTIMP017USB_ExpLOCATE)other)._TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_MODE);
			retval &= (this._TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP017USB_ExpLOCATE)other)._TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT);
			retval &= (this._TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_ENABLE == ((CTIMP017USB_ExpLOCATE)other)._TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_ENABLE);
			retval &= (this._TIMP017USB_ExpLOCATE.ID == ((CTIMP017USB_ExpLOCATE)other)._TIMP017USB_ExpLOCATE.ID);
			retval &= (this._TIMP017USB_ExpLOCATE.RmrLabel == ((CTIMP017USB_ExpLOCATE)other)._TIMP017USB_ExpLOCATE.RmrLabel);
			retval &= (this._TIMP017USB_ExpLOCATE.RmrType == ((CTIMP017USB_ExpLOCATE)other)._TIMP017USB_ExpLOCATE.RmrType);

			return retval;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool retval = false;

			// test all values if they are in MinMax range
			retval |= IsValidTIMP017USB_ExpLOCATE_LOCATE_MODE(_TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_MODE);
			retval |= IsValidTIMP017USB_ExpLOCATE_LOCATE_TIMEOUT(_TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT);
			retval |= IsValidTIMP017USB_ExpLOCATE_LOCATE_ENABLE(_TIMP017USB_ExpLOCATE.TIMP017USB_ExpLOCATE_LOCATE_ENABLE);
			retval |= IsValidID(_TIMP017USB_ExpLOCATE.ID);
			retval |= IsValidRmrLabel(_TIMP017USB_ExpLOCATE.RmrLabel);
			retval |= IsValidRmrType(_TIMP017USB_ExpLOCATE.RmrType);

			return retval;
		}
		#endregion

		#region ConfigString related Methods
		/// <summary>
		/// Block number 4 and the ID form the prefix. With ID 7, mode 0, timeout 30 and enable 1,
		/// the overload appends "4,7,4,1,0\r\n", "4,7,4,2,30\r\n" and "4,7,4,3,1\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (UInt16)4, this.ID);

			//call the overloaded method
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is appended, so a caller can collect the lines of several objects in one
			// string.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning , (UInt16)4, (UInt16)1, TIMP017USB_ExpLOCATE_LOCATE_MODE); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning , (UInt16)4, (UInt16)2, TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT); 
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning , (UInt16)4, (UInt16)3, TIMP017USB_ExpLOCATE_LOCATE_ENABLE); 
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString, e.g. "4,7" for ID 7.
			configString = string.Format("{0},{1}", (UInt16)4, this.ID);
		}
		#endregion
		
		#region IXDEZOMacro related Methods
		/// <summary>
		/// Only block 4 with parameter 1, 2 or 3 yields text, "prefix,value", e.g. "P,30" for
		/// parameter 2 with timeout 30. Any other pair sets macrostring to an empty string,
		/// overwriting what the caller passed.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string tempMacroString = string.Empty;
			string currentNodePrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			
			if(subBlockNumber == 4)
			{
				if(parameterNumber ==1)
				{
					tempMacroString = string.Format("{0},{1}", prefix, TIMP017USB_ExpLOCATE_LOCATE_MODE);
				}
				else if(parameterNumber ==2)
				{
					tempMacroString = string.Format("{0},{1}", prefix, TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT);
				}
				else if(parameterNumber ==3)
				{
					tempMacroString = string.Format("{0},{1}", prefix, TIMP017USB_ExpLOCATE_LOCATE_ENABLE);
				}
			}

			macrostring = tempMacroString;
		}
		#endregion

		#region IXDEZOPayload related Methods		
		/// <summary>
		/// The total is the sum of the slot widths: 3 + 5 + 3 + 0 gives "11".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{

			uint length = 0;

			length  += TIMP017USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize; // TIMP017USB_ExpLOCATE_LOCATE_MODE
			length  += TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize; // TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT
			length  += TIMP017USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize; // TIMP017USB_ExpLOCATE_LOCATE_ENABLE
			length  += ID_MaxParameterSize; // ID


			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Writes mode, timeout, then enable, each into its slot width with its decimal digit
		/// count. The order must match SetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpLOCATE_LOCATE_MODE, TIMP017USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP017USB_ExpLOCATE_LOCATE_MODE.ToString().Length); // TIMP017USB_ExpLOCATE_LOCATE_MODE
			payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT, TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length); // TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT
			payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpLOCATE_LOCATE_ENABLE, TIMP017USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP017USB_ExpLOCATE_LOCATE_ENABLE.ToString().Length); // TIMP017USB_ExpLOCATE_LOCATE_ENABLE
		}

		/// <summary>
		/// Decodes the three slots in writer order. Each value passes through its setter, so a
		/// decoded timeout of 0 becomes 1 and one above 60 becomes 60.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Pos is passed by ref to each ConvertStringToNumber call, so each slot starts where
			// the previous call left it.
			int Pos = 0;
			
			TIMP017USB_ExpLOCATE_LOCATE_MODE  = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Pos, TIMP017USB_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
			TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT  = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Pos, TIMP017USB_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
			TIMP017USB_ExpLOCATE_LOCATE_ENABLE  = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Pos, TIMP017USB_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
		}
		#endregion

		/// <summary>
		/// Calling it with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#region Protected Parameter Validation Methods
		/// <summary>
		/// Accepts 0 and 1, the range the mode setter clamps to; the enable check below uses the
		/// same range.
		/// </summary>
		protected bool IsValidTIMP017USB_ExpLOCATE_LOCATE_MODE(byte timp017usb_explocate_locate_mode)
		{
			bool retval = true;
			// test if value is smaller than max
			if(( timp017usb_explocate_locate_mode < (0)) || (timp017usb_explocate_locate_mode > 1))
				retval = false;
			else if(((0 - timp017usb_explocate_locate_mode) % 1 != 0) && (timp017usb_explocate_locate_mode != 1))
				retval = false;

			return retval;
		}
		/// <summary>
		/// Accepts 1 through 60, the range the timeout setter clamps to; 0 fails.
		/// </summary>
		protected bool IsValidTIMP017USB_ExpLOCATE_LOCATE_TIMEOUT(byte timp017usb_explocate_locate_timeout)
		{
			bool retval = true;
			// test if value is smaller than max
			if(( timp017usb_explocate_locate_timeout < (1)) || (timp017usb_explocate_locate_timeout > 60))
				retval = false;
			else if(((1 - timp017usb_explocate_locate_timeout) % 1 != 0) && (timp017usb_explocate_locate_timeout != 60))
				retval = false;

			return retval;
		}
		protected bool IsValidTIMP017USB_ExpLOCATE_LOCATE_ENABLE(byte timp017usb_explocate_locate_enable)
		{
			bool retval = true;
			// test if value is smaller than max
			if(( timp017usb_explocate_locate_enable < (0)) || (timp017usb_explocate_locate_enable > 1))
				retval = false;
			else if(((0 - timp017usb_explocate_locate_enable) % 1 != 0) && (timp017usb_explocate_locate_enable != 1))
				retval = false;

			return retval;
		}
		/// <summary>
		/// Accepts 0 up to 4294967040, matching the cap in the ID setter.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retval = true;
			// test if value is smaller than max
			if(( id < (0)) || (id > 4294967040))
				retval = false;
			else if(((0 - id) % 1 != 0) && (id != 4294967040))
				retval = false;

			return retval;
		}
		/// <summary>
		/// Null fails; any length from 0 to 255 passes. RmrType uses the same rule.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retval = true;
			// test if value is smaller than max
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				retval = false;

			return retval;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retval = true;
			// test if value is smaller than max
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				retval = false;

			return retval;
		}
		#endregion

		#region Notification
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The event is raised only when a handler is attached and notifications are on, so
		/// suppression holds even when a caller invokes this directly.
		/// </summary>
		protected virtual void OnPropertyChanged(string name )
		{
			if (this.PropertyChanged != null && _SendNotification == true)
				this.PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) );
		}
		#endregion
	}
	#endregion
}
