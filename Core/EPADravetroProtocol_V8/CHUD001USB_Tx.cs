/*
 * Holds the settings of a transmit block as an ID and two text fields, with a nested level block,
 * and raises change notifications when they are set. Every setter validates its value, silently
 * keeping the old one if the value fails. The getter methods build comma-separated config, group
 * and macro strings, each headed by block number 15 (0x000F) and the ID, and they hand the nested
 * level block the same header so it can append its own part. Copying, equality and the
 * notification switch all reach into the nested block as well.
 */
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;

namespace EPADravetroProtocol_V8
{
	// **************************************************
	public class CHUD001USB_Tx: INotifyPropertyChanged
	{
		// **************************************************
		public CHUD001USB_Tx()
		{
			// --------------------
		    _HUD001USB_Tx.RmrLabel = string.Empty;
		    // Both strings start empty rather than null, so the struct never holds null text
		    // before SetDefaultValues runs.
		    _HUD001USB_Tx.RmrType = string.Empty;

			// The nested level block already exists here because field initializers run before the
			// constructor body, so SetDefaultValues can reset it without a null check.
			SetDefaultValues();
		}

		// **************************************************
		public CHUD001USB_Tx(CHUD001USB_Tx hud001usb_tx):
			this()
		{
			// this() has already applied defaults, so every value set here overwrites a default,
			// and SetValues gives this copy its own nested level block.
			SetValues(hud001usb_tx);
		}

		// **************************************************
		~CHUD001USB_Tx()
		{
		}

		// **************************************************
		public UInt32 ID
		{
			get
			{
				return _HUD001USB_Tx.ID;
			}

			set
			{
				if (value != _HUD001USB_Tx.ID)
				{
					// Any ID above 0xFFFFFF00 is clamped rather than rejected, so 0xFFFFFFFF is
					// stored as 0xFFFFFF00 (4294967040), which IsValidID then accepts.
					UInt32 newValue = value;
					// ****************************************
					if (newValue > 0xFFFFFF00)
					{
						newValue = 0xFFFFFF00;
					}

					// ****************************************
					if (newValue < 0)
					{
						newValue = 0;
					}

					// ****************************************
					if (IsValidID(newValue))
					{
						_HUD001USB_Tx.ID = newValue;
					}
				}
				// The notification is raised whenever notifications are on, even if the value was
				// equal or rejected.
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		// **************************************************
		public String RmrLabel
		{
			get
			{
				return _HUD001USB_Tx.RmrLabel;
			}

			set
			{
				if (value != _HUD001USB_Tx.RmrLabel)
				{
					String newValue = value;
					// ****************************************
					if (IsValidRmrLabel(newValue))
					{
						_HUD001USB_Tx.RmrLabel = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		// **************************************************
		public String RmrType
		{
			get
			{
				return _HUD001USB_Tx.RmrType;
			}

			set
			{
				if (value != _HUD001USB_Tx.RmrType)
				{
					String newValue = value;
					// ****************************************
					if (IsValidRmrType(newValue))
					{
						_HUD001USB_Tx.RmrType = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		// **************************************************
		public CHUD001USB_TxLEVEL HUD001USB_TxLEVEL
		{
			get
			{
				return _HUD001USB_TxLEVEL;
			}

			set
			{
				// The block is replaced as given, with no copy, null check or change notification.
				_HUD001USB_TxLEVEL = value;
			}
		}

		// **************************************************
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		// **************************************************
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		
		// **************************************************
		public static UInt32 ID_PropertyID
		{ 
			get
			{
				return 0x1568;
			}
		}

		// **************************************************
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		// **************************************************
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		
		// **************************************************
		public static UInt32 RmrLabel_PropertyID
		{ 
			get
			{
				return 0x10002;
			}
		}

		// **************************************************
		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		// **************************************************
		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		
		// **************************************************
		public static UInt32 RmrType_PropertyID
		{ 
			get
			{
				return 0x10003;
			}
		}

		// **************************************************
		public virtual void SetDefaultValues()
		{	
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			HUD001USB_TxLEVEL.SetDefaultValues();
			// The nested block's defaults are applied first, and then its ID is forced to 1, so a
			// fresh object always has level ID 1.
			HUD001USB_TxLEVEL.ID = 1;
		}

		// **************************************************
		public void SetValues(CHUD001USB_Tx hud001usb_tx)
		{
			ID = hud001usb_tx.ID;
			RmrLabel = hud001usb_tx.RmrLabel;
			RmrType = hud001usb_tx.RmrType;
			// A copy of the source's level block is made, so the two objects do not share one
			// nested instance.
			HUD001USB_TxLEVEL = new CHUD001USB_TxLEVEL(hud001usb_tx.HUD001USB_TxLEVEL);
		}

		
		// **************************************************
		public override bool Equals(System.Object other)
		{
			// Two objects are equal only when the ID, both strings and the nested level block all
			// match.
			return( (other is CHUD001USB_Tx) && 
					(_HUD001USB_Tx.ID == ((CHUD001USB_Tx)other)._HUD001USB_Tx.ID)
				  && (_HUD001USB_Tx.RmrLabel == ((CHUD001USB_Tx)other)._HUD001USB_Tx.RmrLabel)
				  && (_HUD001USB_Tx.RmrType == ((CHUD001USB_Tx)other)._HUD001USB_Tx.RmrType)
				  && (_HUD001USB_TxLEVEL.Equals(((CHUD001USB_Tx)other)._HUD001USB_TxLEVEL))
					);
		}

		// **************************************************
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// **************************************************
		public virtual bool IsValid()
		{
			// The checks are joined with OR, so the object counts as valid if any single field
			// passes; a valid ID alone is enough.
			return (IsValidID(_HUD001USB_Tx.ID)
				 || IsValidRmrLabel(_HUD001USB_Tx.RmrLabel)
				 || IsValidRmrType(_HUD001USB_Tx.RmrType)
					);
		}

		// **************************************************
		public virtual void GetEPAConfigString(ref string configString)
		{			
			// 0x000F formats as decimal, so with ID 3 the header is "15,3,".
			string header = string.Format("{0},{1},", 0x000F, ID);
			// The overload is empty here, so this block adds nothing itself, and then the level
			// block appends its settings under the same header.
			GetEPAConfigString(header, ref configString);
			_HUD001USB_TxLEVEL.GetEPAConfigString(header, ref configString);
		}
		

		// **************************************************
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		// **************************************************
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config header, this string replaces configString and has no trailing
			// comma, e.g. "15,3".
			configString = string.Format("{0},{1}", 0x000F, ID);
		}

		// **************************************************
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is cleared first, so any sub-block number not handled below returns an
			// empty string.
			macrostring = string.Empty;
			// With prefix "P", sub-block 1 and parameter 2, the header becomes "P,1,2,".
			string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch(subBlockNumber)
			{
				case 0x000F:
				{
				}
				break;
				// Sub-block 1 goes to the nested level block, which receives the header just
				// built.
				case 0x0001:
				{
					HUD001USB_TxLEVEL.GetEPAMacroString(header, subBlockNumber, parameterNumber, ref macrostring);
				}
				break;
				default:
				{

				}
				break;
			}
		}

		// **************************************************
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so the length string is always "0".
			UInt32 payloadSetting = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadSetting);
		}

		// **************************************************
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}

		// **************************************************
		public virtual void SetEPACommandPayload(string payload)
		{
		}

		// **************************************************
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			// The nested block gets the same setting, so one call turns notifications on or off
			// for both.
			_HUD001USB_TxLEVEL.SetSendNotification(send);
		}

		// **************************************************
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			// The allowed range is 0 to 4294967040, which is 0xFFFFFF00, the same limit the ID
			// setter clamps to.
			if(id < 0 || id > 4294967040)
			{
				valid = false;
			}
			// check for step value
			else if ((id % 1) != 0 && id != 4294967040 )
			{
				valid = false;
			}
			return valid;
		}

		// **************************************************
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;
			if((null == rmrlabel) ||
				   rmrlabel.Length < 0 ||
				   rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		// **************************************************
		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;
			if((null == rmrtype) ||
				   rmrtype.Length < 0 ||
				   rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		// **************************************************
		public bool HUD001USB_TxLEVELEquals(CHUD001USB_TxLEVEL other)
		{
			return(_HUD001USB_TxLEVEL.Equals(other));
		}

		// **************************************************
		public virtual event PropertyChangedEventHandler PropertyChanged;
		// **************************************************
		protected virtual void OnPropertyChanged(string name)
		{
			// An event is raised only when a handler is attached and notifications are turned on.
			if( (null != PropertyChanged) &&
				(_SendNotification) )
			{
				PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
			}
		}

		// **************************************************
		[StructLayout(LayoutKind.Sequential, Pack=1,CharSet = CharSet.Auto)]
		private struct SHUD001USB_Tx
		{
			/// <summary>
			/// The sequential layout with Pack=1 keeps these fields in declared order with no
			/// padding between them.
			/// </summary>
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Notifications are on by default; SetSendNotification switches them for this block and
		/// the nested one.
		/// </summary>
		protected bool _SendNotification = true;

		// **************************************************
		private CHUD001USB_Tx.SHUD001USB_Tx _HUD001USB_Tx;
		/// <summary>
		/// Created at construction, so the level block is never null unless a caller assigns null
		/// through the property.
		/// </summary>
		private CHUD001USB_TxLEVEL _HUD001USB_TxLEVEL = new CHUD001USB_TxLEVEL();
	}
}
