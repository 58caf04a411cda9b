/*
 * Holds one sub-block with two protocol parameters, a text field of up to 32 characters and a byte
 * limited to 0 or 1, along with an ID and two text fields shaped like its parent's. Validating
 * setters clamp or reject input, keep the old value on rejection, and raise PropertyChanged unless
 * muted. GetEPACommandPayload appends the text and then the byte, which C1Packet converts using
 * the byte's max size of 3. SetEPACommandPayload reads a 32-character slot and then the next
 * field, so both methods depend on the MaxParameterSize constants. Config output uses block code 6
 * and this ID, and macro output is always empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP014USB_ExpEXP : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all five scalars, which the properties read and write directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014USB_ExpEXP
		{
			public string TIMP014USB_ExpEXP_EXP_SN; //0 to 32 characters.
			public byte TIMP014USB_ExpEXP_EXP_DISABLE; //0..1.
			public uint ID;
			public string RmrLabel; //0 to 255 characters.
			public string RmrType; //0 to 255 characters.
		}
		private STIMP014USB_ExpEXP _TIMP014USB_ExpEXP;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		protected bool _SendNotification = true;

		public CTIMP014USB_ExpEXP()
		{
			// Gives the struct strings a non-null starting value before SetDefaultValues runs the
			// setters.
			_TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_SN = string.Empty;
			_TIMP014USB_ExpEXP.RmrLabel = string.Empty;
			_TIMP014USB_ExpEXP.RmrType = string.Empty;
			SetDefaultValues();
		}
		public CTIMP014USB_ExpEXP(CTIMP014USB_ExpEXP timp014usb_expexp) : this()
		{
			SetValues(timp014usb_expexp);
		}
		~CTIMP014USB_ExpEXP()
		{
		}

		#region Properties
		public String TIMP014USB_ExpEXP_EXP_SN
		{
			get
			{
				return (_TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_SN);
			}

			set
			{
				// Null or text longer than 32 characters is rejected, and the old text stays.
				if (value != _TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_SN)
				{
					String newValue = value;
					if (IsValidTIMP014USB_ExpEXP_EXP_SN(newValue))
					{
						_TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_SN = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_ExpEXP_EXP_SN");
				}
			}
		}
		public Byte TIMP014USB_ExpEXP_EXP_DISABLE
		{
			get
			{
				return (_TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_DISABLE);
			}

			set
			{
				// Values above 1 are clamped to 1, so setting 5 stores 1 and any non-zero input
				// ends up as 1.
				if (value != _TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_DISABLE)
				{
					Byte newValue = value;
					if (newValue > 0x01)
					{
						newValue = 0x01;
					}
					if (newValue < 0x00)
					{
						newValue = 0x00;
					}
					if (IsValidTIMP014USB_ExpEXP_EXP_DISABLE(newValue))
					{
						_TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_DISABLE = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014USB_ExpEXP_EXP_DISABLE");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return (_TIMP014USB_ExpEXP.ID);
			}

			set
			{
				// Clamped to 0xFFFFFFFF - 0xFF (4294967040) before validation, so every input is
				// stored.
				if (value != _TIMP014USB_ExpEXP.ID)
				{
					UInt32 newValue = value;
					if (newValue > 0xFFFFFFFF - 0xFF)
					{
						newValue = 0xFFFFFFFF - 0xFF;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}
					if (IsValidID(newValue))
					{
						_TIMP014USB_ExpEXP.ID = newValue;
					}
				}
				// Raised even when nothing was stored, because equal values skip the assignment
				// but still notify.
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public String RmrLabel
		{
			get
			{
				return (_TIMP014USB_ExpEXP.RmrLabel);
			}

			set
			{
				if (value != _TIMP014USB_ExpEXP.RmrLabel)
				{
					String newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_TIMP014USB_ExpEXP.RmrLabel = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public String RmrType
		{
			get
			{
				return (_TIMP014USB_ExpEXP.RmrType);
			}

			set
			{
				if (value != _TIMP014USB_ExpEXP.RmrType)
				{
					String newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP014USB_ExpEXP.RmrType = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#endregion

		#region TIMP014USB_ExpEXP_EXP_SN Property
		/// <summary>
		/// Parameter numbers 1 and 2 give the order of the two payload fields, and MaxParameterSize
		/// values 32 and 3 are the widths used by the payload length and the parser.
		/// </summary>
		public static uint TIMP014USB_ExpEXP_EXP_SN_ParameterNumber { get { return 1; } }
		public static uint TIMP014USB_ExpEXP_EXP_SN_MaxParameterSize { get { return 32; } }
		public static uint TIMP014USB_ExpEXP_EXP_SN_PropertyID { get { return 2506; } }
		#endregion
		#region TIMP014USB_ExpEXP_EXP_DISABLE Property
		public static uint TIMP014USB_ExpEXP_EXP_DISABLE_ParameterNumber { get { return 2; } }
		public static uint TIMP014USB_ExpEXP_EXP_DISABLE_MaxParameterSize { get { return 3; } }
		public static uint TIMP014USB_ExpEXP_EXP_DISABLE_PropertyID { get { return 2507; } }
		#endregion
		#region ID Property
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		#endregion
		#region RmrLabel Property
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		#endregion
		#region RmrType Property
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }
		#endregion

		#region Default Functions
		/// <summary>
		/// Resets through the setters, so listeners are notified when notifications are on. The ID
		/// of 0 set here is overwritten with 1 when the parent resets this sub-block.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014USB_ExpEXP_EXP_SN = "";
			TIMP014USB_ExpEXP_EXP_DISABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies through the setters, so the source's values are clamped and validated again.
		/// </summary>
		public void SetValues(CTIMP014USB_ExpEXP timp014usb_expexp)
		{
			TIMP014USB_ExpEXP_EXP_SN = timp014usb_expexp.TIMP014USB_ExpEXP_EXP_SN;
			TIMP014USB_ExpEXP_EXP_DISABLE = timp014usb_expexp.TIMP014USB_ExpEXP_EXP_DISABLE;
			ID = timp014usb_expexp.ID;
			RmrLabel = timp014usb_expexp.RmrLabel;
			RmrType = timp014usb_expexp.RmrType;
		}
		/// <summary>
		/// Value equality over all five scalar fields.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CTIMP014USB_ExpEXP) &&
				(_TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_SN == ((CTIMP014USB_ExpEXP)other)._TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_SN) && 
				(_TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_DISABLE == ((CTIMP014USB_ExpEXP)other)._TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_DISABLE) && 
				(_TIMP014USB_ExpEXP.ID == ((CTIMP014USB_ExpEXP)other)._TIMP014USB_ExpEXP.ID) && 
				(_TIMP014USB_ExpEXP.RmrLabel == ((CTIMP014USB_ExpEXP)other)._TIMP014USB_ExpEXP.RmrLabel) && 
				(_TIMP014USB_ExpEXP.RmrType == ((CTIMP014USB_ExpEXP)other)._TIMP014USB_ExpEXP.RmrType));
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return (IsValidTIMP014USB_ExpEXP_EXP_SN(_TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_SN) | 
				IsValidTIMP014USB_ExpEXP_EXP_DISABLE(_TIMP014USB_ExpEXP.TIMP014USB_ExpEXP_EXP_DISABLE) | 
				IsValidID(_TIMP014USB_ExpEXP.ID) | 
				IsValidRmrLabel(_TIMP014USB_ExpEXP.RmrLabel) | 
				IsValidRmrType(_TIMP014USB_ExpEXP.RmrType));
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "6,<ID>,", so ID 1 gives "6,1,". The overload it calls does
			// nothing here.
			string configBeginning = string.Format("{0},{1},",6,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		/// <summary>
		/// Overwrites configString with "6,&lt;ID&gt;", which has no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",6,ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// This block has no sub-blocks to dispatch to, so the output is only cleared.
			macrostring = string.Empty;
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 32 + 3 + 0 gives "35".
			uint sumPayloadLength = (TIMP014USB_ExpEXP_EXP_SN_MaxParameterSize) + (TIMP014USB_ExpEXP_EXP_DISABLE_MaxParameterSize) + (ID_MaxParameterSize);
			payloadLength = string.Format("{0}",sumPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{

			// Appends to whatever the caller's string already holds, so several blocks can build
			// one payload in turn.
			payload += TIMP014USB_ExpEXP_EXP_SN;
			// Passes the value, its max width of 3 and its current digit count, for example 1 for
			// a value of 0 or 1.
			payload += C1Packet.ConvertNumberToString(TIMP014USB_ExpEXP_EXP_DISABLE,TIMP014USB_ExpEXP_EXP_DISABLE_MaxParameterSize,TIMP014USB_ExpEXP_EXP_DISABLE.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			// Takes exactly 32 characters from the start and strips '\0' padding from both ends.
			// Substring throws if the payload is shorter than 32 characters. startIndex then moves
			// to 32 and is passed by ref for the next field.
			TIMP014USB_ExpEXP_EXP_SN = payload.Substring(startIndex,32).Trim('\0'); startIndex += 32;
			// The converted value still goes through the setter, so anything above 1 is stored as
			// 1.
			TIMP014USB_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref startIndex,TIMP014USB_ExpEXP_EXP_DISABLE_MaxParameterSize));
		}

		/// <summary>
		/// This block has no sub-blocks, so only its own flag changes.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Null is rejected, while empty text and text up to 32 characters pass.
		/// </summary>
		protected bool IsValidTIMP014USB_ExpEXP_EXP_SN(string timp014usb_expexp_exp_sn)
		{
			bool valid = true;

			if ((timp014usb_expexp_exp_sn == null) || (timp014usb_expexp_exp_sn.Length < 0) || (timp014usb_expexp_exp_sn.Length > 32))
			{
				valid = false;
			}

			return (valid);
		}
		/// <summary>
		/// Accepts only 0 and 1.
		/// </summary>
		protected bool IsValidTIMP014USB_ExpEXP_EXP_DISABLE(byte timp014usb_expexp_exp_disable)
		{
			bool valid = true;

			//Validate range
			if ((timp014usb_expexp_exp_disable < 0) || (timp014usb_expexp_exp_disable > 1))
			{
				valid = false;
			}
			//Validate resolution increment
			else if (((timp014usb_expexp_exp_disable % 1) != 0) && (timp014usb_expexp_exp_disable != 1))
			{
				valid = false;
			}

			return (valid);
		}
		/// <summary>
		/// Accepts 0 through 0xFFFFFFFF - 0xFF.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			//Validate range
			if ((id < 0) || (id > 0xFFFFFFFF - 0xFF))
			{
				valid = false;
			}
			//Validate resolution increment
			else if (((id % 1) != 0) && (id != 0xFFFFFFFF - 0xFF))
			{
				valid = false;
			}

			return (valid);
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				valid = false;
			}

			return (valid);
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				valid = false;
			}

			return (valid);
		}
		#endregion

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the flag again, so direct calls also respect muting, and does nothing when nobody
		/// has subscribed.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
