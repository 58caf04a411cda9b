/*
 * Holds the expansion part of a GPIO input: a serial number of up to 32 characters, an ID and two
 * text fields, all kept in one private struct. Setters validate before storing and then raise
 * PropertyChanged. The EPA methods build a "3,ID," prefix, report a payload length of 32, and
 * convert the serial to and from a fixed 32-character NUL-padded field. GetEPACommandPayload and
 * SetEPACommandPayload mirror each other, so a serial written by one reads back unchanged through
 * the other as long as it has no NUL at either end.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace DaldaVan
{
	public class CTIMP017GPIO_Exp_InputEXP : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all four values; Equals reads it directly.
		/// </summary>
		private STIMP017GPIO_Exp_InputEXP _TIMP017GPIO_Exp_InputEXP;
		protected List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		public CTIMP017GPIO_Exp_InputEXP()
		{
			// The strings start as empty rather than null before the SetDefaultValues setters
			// compare against them.
			_TIMP017GPIO_Exp_InputEXP.TIMP017GPIO_Exp_InputEXP_EXP_SN = string.Empty;
			_TIMP017GPIO_Exp_InputEXP.RmrLabel = string.Empty;
			_TIMP017GPIO_Exp_InputEXP.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Builds defaults first, then copies the source's four values through the setters.
		/// </summary>
		public CTIMP017GPIO_Exp_InputEXP(CTIMP017GPIO_Exp_InputEXP timp017gpio_exp_inputexp)
			: this()
		{
			SetValues(timp017gpio_exp_inputexp);
		}
		~CTIMP017GPIO_Exp_InputEXP()
		{
		}
		public string TIMP017GPIO_Exp_InputEXP_EXP_SN
		{
			get
			{
				return _TIMP017GPIO_Exp_InputEXP.TIMP017GPIO_Exp_InputEXP_EXP_SN;
			}
			set
			{
				if (value != _TIMP017GPIO_Exp_InputEXP.TIMP017GPIO_Exp_InputEXP_EXP_SN)
				{
					string tempvalue = value;
					// A null serial or one longer than 32 characters is dropped silently;
					// PropertyChanged still fires below.
					if (IsValidTIMP017GPIO_Exp_InputEXP_EXP_SN(tempvalue))
					{
						_TIMP017GPIO_Exp_InputEXP.TIMP017GPIO_Exp_InputEXP_EXP_SN = tempvalue;
					}
				}
			   if (_SendNotification)
			   {
				   OnPropertyChanged(	"TIMP017GPIO_Exp_InputEXP_EXP_SN"	);
			   }
			}
		}
		public uint ID
		{
			get
			{
				return _TIMP017GPIO_Exp_InputEXP.ID;
			}
			set
			{
				if (value != _TIMP017GPIO_Exp_InputEXP.ID)
				{
					uint tempvalue = value;
					// Same clamp as the ID setter in the parent class: anything above 0xFFFFFF00
					// is stored as 0xFFFFFF00.
					if (tempvalue >0xFFFFFF00)
					{
						tempvalue = 0xFFFFFF00;
					}
					if (tempvalue < 0)
					{
						tempvalue = 0;
					}
					if (IsValidID(tempvalue))
					{
						_TIMP017GPIO_Exp_InputEXP.ID = tempvalue;
					}
				}
			   if (_SendNotification)
			   {
				   OnPropertyChanged(	"ID"	);
			   }
			}
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP017GPIO_Exp_InputEXP.RmrLabel;
			}
			set
			{
				if (value != _TIMP017GPIO_Exp_InputEXP.RmrLabel)
				{
					string tempvalue = value;
					if (IsValidRmrLabel(tempvalue))
					{
						_TIMP017GPIO_Exp_InputEXP.RmrLabel = tempvalue;
					}
				}
			   if (_SendNotification)
			   {
				   OnPropertyChanged(	"RmrLabel"	);
			   }
			}
		}
		public string RmrType
		{
			get
			{
				return _TIMP017GPIO_Exp_InputEXP.RmrType;
			}
			set
			{
				if (value != _TIMP017GPIO_Exp_InputEXP.RmrType)
				{
					string tempvalue = value;
					if (IsValidRmrType(tempvalue))
					{
						_TIMP017GPIO_Exp_InputEXP.RmrType = tempvalue;
					}
				}
			   if (_SendNotification)
			   {
				   OnPropertyChanged(	"RmrType"	);
			   }
			}
		}
		// Accessing parameter definitions
		public static uint TIMP017GPIO_Exp_InputEXP_EXP_SN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint TIMP017GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize
		{
			get
			{
				// This width sets both the padding in GetEPACommandPayload and the length reported
				// by GetEPAPayloadLength.
				return 32;
			}
		}
		public static uint TIMP017GPIO_Exp_InputEXP_EXP_SN_PropertyID
		{
			get
			{
				return 0x8ec;
			}
		}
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
		public static uint ID_PropertyID
		{
			get
			{
				return 0x1558;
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
				return 0x10002;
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
				return 0x10003;
			}
		}
		/// <summary>
		/// Resets through the setters, so ID becomes 0 here; the parent class then sets it to 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017GPIO_Exp_InputEXP_EXP_SN = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// The source must be non-null; each value is validated again by this object's setters.
		/// </summary>
		public void SetValues(CTIMP017GPIO_Exp_InputEXP timp017gpio_exp_inputexp)
		{
			TIMP017GPIO_Exp_InputEXP_EXP_SN = timp017gpio_exp_inputexp.TIMP017GPIO_Exp_InputEXP_EXP_SN;
			ID = timp017gpio_exp_inputexp.ID;
			RmrLabel = timp017gpio_exp_inputexp.RmrLabel;
			RmrType = timp017gpio_exp_inputexp.RmrType;
		}
		public override bool Equals(object other)
		{
			// All four struct fields are compared by value, in order.
			return other is CTIMP017GPIO_Exp_InputEXP &&
				   _TIMP017GPIO_Exp_InputEXP.TIMP017GPIO_Exp_InputEXP_EXP_SN == ((CTIMP017GPIO_Exp_InputEXP)other)._TIMP017GPIO_Exp_InputEXP.TIMP017GPIO_Exp_InputEXP_EXP_SN &&
				   _TIMP017GPIO_Exp_InputEXP.ID == ((CTIMP017GPIO_Exp_InputEXP)other)._TIMP017GPIO_Exp_InputEXP.ID &&
				   _TIMP017GPIO_Exp_InputEXP.RmrLabel == ((CTIMP017GPIO_Exp_InputEXP)other)._TIMP017GPIO_Exp_InputEXP.RmrLabel &&
				   _TIMP017GPIO_Exp_InputEXP.RmrType == ((CTIMP017GPIO_Exp_InputEXP)other)._TIMP017GPIO_Exp_InputEXP.RmrType
			;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Returns true as soon as any one field passes its check.
			return IsValidTIMP017GPIO_Exp_InputEXP_EXP_SN(_TIMP017GPIO_Exp_InputEXP.TIMP017GPIO_Exp_InputEXP_EXP_SN) ||
				   IsValidID(_TIMP017GPIO_Exp_InputEXP.ID) ||
				   IsValidRmrLabel(_TIMP017GPIO_Exp_InputEXP.RmrLabel) ||
				   IsValidRmrType(_TIMP017GPIO_Exp_InputEXP.RmrType)
			;
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For example, ID 1 gives "3,1,"; this object's overload is empty, so configString
			// comes back unchanged.
			string beginningString = string.Format("{0},{1},", 0x0003, ID);
			GetEPAConfigString(beginningString, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with "3,ID" rather than appending.
			configString = string.Format("{0},{1}", 0x0003, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// macrostring always comes back empty, whether the sub-block is 3 or anything else.
			macrostring = string.Empty;
			string beginningString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 3: 
				{
				}
				break;
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 32 + 0 gives the string "32".
			uint length = TIMP017GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize +
						  ID_MaxParameterSize
			;
			payloadLength = string.Format("{0}", length);
		}
		/// <summary>
		/// The serial is padded with NULs to its 32-character field, the width reported and read
		/// back by SetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to the existing payload. The setter keeps the serial at 32 characters or
			// fewer, so exactly 32 characters are added; for example "AB12" is followed by 28
			// NULs.
			payload = payload + TIMP017GPIO_Exp_InputEXP_EXP_SN.PadRight((int)TIMP017GPIO_Exp_InputEXP_EXP_SN_MaxParameterSize, '\0');
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Reads the first 32 characters; a payload shorter than that makes Substring throw
			// ArgumentOutOfRangeException. Trim strips NULs from both ends, so "AB12" plus 28 NULs
			// becomes "AB12".
			TIMP017GPIO_Exp_InputEXP_EXP_SN = payload.Substring(index, 32).Trim('\0');     index = index + 32;
		}
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// _SendNotification is checked again, so calls from derived classes also honour it.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		public virtual void SetSendNotification(bool send = true)
		{
			// This class has no children, so only its own flag changes.
			_SendNotification = send;
		}
		/// <summary>
		/// The limit of 32 characters matches the 32-character raw field read by
		/// SetEPACommandPayload.
		/// </summary>
		protected bool IsValidTIMP017GPIO_Exp_InputEXP_EXP_SN(string timp017gpio_exp_inputexp_exp_sn)
		{
			// The empty string passes; only null or a length over 32 fails.
			bool valid = true;
			if (timp017gpio_exp_inputexp_exp_sn == null ||  timp017gpio_exp_inputexp_exp_sn.Length < 0 || 	timp017gpio_exp_inputexp_exp_sn.Length > 32 )
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidID(uint id)
		{
			// Accepts 0 through 0xFFFFFF00, matching the setter's clamp, so a clamped value always
			// passes.
			bool valid = true;
			if (id < 0 || id >0xFFFFFF00)
			{
				valid = false;
			}
			else if (((id - 0) % 1) != 0 && id != 0xFFFFFF00)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// The empty string passes; only null or a length over 255 fails.
			if (rmrlabel == null ||  rmrlabel.Length < 0 || 	rmrlabel.Length > 255 )
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null ||  rmrtype.Length < 0 || 	rmrtype.Length > 255 )
			{
				valid = false;
			}
			return valid;
		}

		//This structure is used internally by this class to store the main class data
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017GPIO_Exp_InputEXP
		{
			//rawStringSize = 32
			public string 		TIMP017GPIO_Exp_InputEXP_EXP_SN;
 			public uint 		ID;
 			//maxStringByteSize = 255
			public string 		RmrLabel;
 			// maxStringByteSize = 255
			public string 		RmrType;
		};
	 }
}
