/*
 * Holds a numeric ID, two strings and a nested level object, and writes them out as
 * comma-separated config and macro strings. The scalar values live in a private sequential-layout
 * struct. Property setters check each value before storing it and raise PropertyChanged while
 * notifications are on. The config string begins with sub-block 15 and the ID. The level object
 * then adds its own part, built from that same beginning.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Linq;

	public class CTIMP018USB_Tx : INotifyPropertyChanged
	{
		#region Field Definitions

		/// <summary>
		/// A struct field, so ID starts at 0, but both strings are null until the constructor sets
		/// them to empty.
		/// </summary>
		private STIMP018USB_Tx _TIMP018USB_Tx;

		/// <summary>
		/// SetDefaultValues sets this object's ID to 1. SetValues replaces it with a copy instead
		/// of sharing the source's instance.
		/// </summary>
		private CTIMP018USB_TxLEVEL _TIMP018USB_TxLEVEL = new CTIMP018USB_TxLEVEL();

		protected List<XElement> _UnknownNodes = new();
		
		protected List<XAttribute> _UnknownAttributes = new();

		/// <summary>
		/// Checked both in each setter and again in OnPropertyChanged, so turning it off silences
		/// every change event.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Pack = 1 no padding in struct, CharSet = Auto, tells the marshaller which character set to use with strings
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018USB_Tx
		{
			public UInt32 ID;
			public System.String RmrLabel;
			public System.String RmrType;
		}

		#endregion

		#region Constructor

		/// <summary>
		/// The strings are set to empty before SetDefaultValues runs, so its setters compare
		/// against empty strings rather than null.
		/// </summary>
		public CTIMP018USB_Tx()
		{
			_TIMP018USB_Tx.RmrLabel = String.Empty;
			_TIMP018USB_Tx.RmrType = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are applied first through this(), then every value is overwritten from the
		/// source.
		/// </summary>
		public CTIMP018USB_Tx(CTIMP018USB_Tx timp018usb_tx) : this()
		{
			SetValues(timp018usb_tx);
		}

		~CTIMP018USB_Tx()
		{
		}

		#endregion

		#region Properties

		public UInt32 ID
		{
			get
			{
				return _TIMP018USB_Tx.ID;
			}
			set
			{
				if (value != _TIMP018USB_Tx.ID)
				{
					// Ensure the range of the property.
					UInt32 newval = value;
					// Values above 0xFFFFFF00 are clamped instead of rejected; for example
					// 0xFFFFFFFF is stored as 0xFFFFFF00.
					if (newval > 0xFFFFFF00)
					{
						newval = 0xFFFFFF00;
					}
					if (newval < 0)
					{
						newval = 0;
					}

					// Ensure that the value satisfies the constraint.
					if (IsValidID(newval))
					{
						_TIMP018USB_Tx.ID = newval;
					}
				}

				// Raised even when the value was equal to the old one or failed validation.
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string RmrLabel
		{
			get
			{
				return _TIMP018USB_Tx.RmrLabel;
			}
			set
			{
				// A null value or one longer than 255 characters fails IsValidRmrLabel and is
				// dropped silently, keeping the old label.
				if (value != _TIMP018USB_Tx.RmrLabel)
				{
					// Ensure that the value satisfies the constraint.
					if (IsValidRmrLabel(value))
					{
						_TIMP018USB_Tx.RmrLabel = value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		public string RmrType
		{
			get
			{
				return _TIMP018USB_Tx.RmrType;
			}
			set
			{
				// Same rule as RmrLabel: null or more than 255 characters leaves the stored type
				// unchanged.
				if (value != _TIMP018USB_Tx.RmrType)
				{
					// Ensure that the value satisfies the constraint.
					if (IsValidRmrType(value))
					{
						_TIMP018USB_Tx.RmrType = value;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		public CTIMP018USB_TxLEVEL TIMP018USB_TxLEVEL
		{
			get
			{
				return _TIMP018USB_TxLEVEL;
			}
			set
			{
				// Stores the given reference as it is, unlike SetValues, which builds a copy.
				_TIMP018USB_TxLEVEL = value;
			}
		}

		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_PropertyID
		{
			get
			{
				return 0x00001568;
			}
		}


		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 0x00010002;
			}
		}


		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 0x00010003;
			}
		}

		#endregion

		#region Methods

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
		
		/// <summary>
		/// Values are assigned through the setters, so each one raises a change event if
		/// notifications are on. The level object's ID is set to 1 after its own defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			TIMP018USB_TxLEVEL.SetDefaultValues();
			TIMP018USB_TxLEVEL.ID = 1;
		}

		public void SetValues(CTIMP018USB_Tx timp018usb_tx)
		{
			ID = timp018usb_tx.ID;
			RmrLabel = timp018usb_tx.RmrLabel;
			RmrType = timp018usb_tx.RmrType;
			TIMP018USB_TxLEVEL = new(timp018usb_tx.TIMP018USB_TxLEVEL);
		}

		/// <summary>
		/// Compares the three struct fields and then the level object through its own Equals.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP018USB_Tx
				&& _TIMP018USB_Tx.ID == ((CTIMP018USB_Tx)other)._TIMP018USB_Tx.ID
				&& _TIMP018USB_Tx.RmrLabel == ((CTIMP018USB_Tx)other)._TIMP018USB_Tx.RmrLabel
				&& _TIMP018USB_Tx.RmrType == ((CTIMP018USB_Tx)other)._TIMP018USB_Tx.RmrType
				&& _TIMP018USB_TxLEVEL.Equals(((CTIMP018USB_Tx)other)._TIMP018USB_TxLEVEL);
		}
		
		public override int GetHashCode()
		{
		   // Combines only the three scalar fields, all of which Equals also compares.
		   return HashCode.Combine(_TIMP018USB_Tx.ID, _TIMP018USB_Tx.RmrLabel, _TIMP018USB_Tx.RmrType);
		}

		public virtual bool IsValid()
		{
			return
				IsValidID(_TIMP018USB_Tx.ID)
			|| IsValidRmrLabel(_TIMP018USB_Tx.RmrLabel)
			|| IsValidRmrType(_TIMP018USB_Tx.RmrType);
		}

		/// <summary>
		/// With ID 5 the beginning is "15,5,". It goes to the virtual overload, which adds nothing
		/// here, and then to the level object.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)15, ID);
			GetEPAConfigString(configBeginning, ref configString);
			TIMP018USB_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString) { }

		/// <summary>
		/// Replaces configString instead of appending to it, and leaves no trailing comma; for
		/// example ID 5 gives "15,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)15, ID);
		}

		public virtual void GetEPAMacroString(
			string prefix,
			UInt32 subBlockNumber,
			UInt32 parameterNumber,
			ref string macrostring)
		{
			// Sub-block 15 and unknown numbers leave the result empty. For sub-block 1 with prefix
			// "P" and parameter 2, the level object receives "P,1,2,".
			macrostring = string.Empty;
			string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 15:
					break;
				case 1:
					TIMP018USB_TxLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so the result is "0".
			UInt32 length = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			// Passes the setting to the nested level object so both follow the same switch.
			_TIMP018USB_TxLEVEL.SetSendNotification(send);
		}
		
		protected bool IsValidID(UInt32 id)
		{
			bool isvalid = true;
			// The upper limit matches the clamp in the ID setter, so a clamped value always passes
			// this check.
			if ((id < 0) || (id > 0xFFFFFF00))
			{
				isvalid = false;
			}
			else if (((id - 0) % 1) != 0 && id != 0xFFFFFF00)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidRmrLabel(System.String rmrlabel)
		{
			bool isvalid = true;
			// An empty string is valid; only null or a length over 255 fails.
			if ( rmrlabel == null
				|| (rmrlabel.Length < 0)
				|| (rmrlabel.Length > 255)
				)
			{
				isvalid = false;
			}
			return isvalid;
		}

		protected bool IsValidRmrType(System.String rmrtype)
		{
			bool isvalid = true;
			if ( rmrtype == null
				|| (rmrtype.Length < 0)
				|| (rmrtype.Length > 255)
				)
			{
				isvalid = false;
			}
			return isvalid;
		}


		public bool TIMP018USB_TxLEVELEquals(CTIMP018USB_TxLEVEL other)
		{
			// Compares against the currently stored level object, using its Equals.
			return _TIMP018USB_TxLEVEL.Equals(other);
		}

		#endregion
    }
}
