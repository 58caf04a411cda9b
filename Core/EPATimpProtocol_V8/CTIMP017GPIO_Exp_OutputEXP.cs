/*
 * Holds the EXP child of a GPIO expander output: a serial-number string of up to 32 characters
 * plus an ID and two label strings, each set through properties that validate and then notify.
 * GetEPACommandPayload and SetEPACommandPayload move the serial number into and out of a fixed
 * 32-character payload field, and GetEPAPayloadLength reports that width. Config and group strings
 * use sub-block number 3, the same number the parent uses to route macro requests here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CTIMP017GPIO_Exp_OutputEXP : INotifyPropertyChanged
	{
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017GPIO_Exp_OutputEXP
		{
			/// <summary>
			/// First field in the struct and the first one Equals compares.
			/// </summary>
			public string TIMP017GPIO_Exp_OutputEXP_EXP_SN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		private STIMP017GPIO_Exp_OutputEXP _TIMP017GPIO_Exp_OutputEXP;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		public CTIMP017GPIO_Exp_OutputEXP()
		{
			// Seeded empty so the "" assignments in SetDefaultValues see no change.
			this._TIMP017GPIO_Exp_OutputEXP.TIMP017GPIO_Exp_OutputEXP_EXP_SN = string.Empty;
			this._TIMP017GPIO_Exp_OutputEXP.RmrLabel = string.Empty;
			this._TIMP017GPIO_Exp_OutputEXP.RmrType = string.Empty;
			this.SetDefaultValues();
		}
		public CTIMP017GPIO_Exp_OutputEXP(CTIMP017GPIO_Exp_OutputEXP timp017gpio_exp_outputexp) : this()
		{
			// this() has already applied defaults; SetValues then copies all four fields through
			// the setters, raising notifications on this new instance.
			this.SetValues(timp017gpio_exp_outputexp);
		}
		~CTIMP017GPIO_Exp_OutputEXP()
		{
		}
		public string TIMP017GPIO_Exp_OutputEXP_EXP_SN
		{
			get
			{
				return this._TIMP017GPIO_Exp_OutputEXP.TIMP017GPIO_Exp_OutputEXP_EXP_SN;
			}
			// A null serial number or one longer than 32 characters fails validation and is
			// ignored, so the previous value stays; the change event fires regardless.
			set
			{
				if (value != this._TIMP017GPIO_Exp_OutputEXP.TIMP017GPIO_Exp_OutputEXP_EXP_SN)
				{
					string value2 = value;
					if (this.IsValidTIMP017GPIO_Exp_OutputEXP_EXP_SN(value2))
					{
						this._TIMP017GPIO_Exp_OutputEXP.TIMP017GPIO_Exp_OutputEXP_EXP_SN = value2;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("TIMP017GPIO_Exp_OutputEXP_EXP_SN");
				}
			}
		}
		public uint ID
		{
			get
			{
				return this._TIMP017GPIO_Exp_OutputEXP.ID;
			}
			// Same clamp as the parent block: anything above 4294967040 is stored as 4294967040.
			set
			{
				if (value != this._TIMP017GPIO_Exp_OutputEXP.ID)
				{
					uint value2 = value;
					if (value2 > 4294967040u)
					{
						value2 = 4294967040u;
					}
					if (value2 < 0u)
					{
						value2 = 0u;
					}
					if (this.IsValidID(value2))
					{
						this._TIMP017GPIO_Exp_OutputEXP.ID = value2;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get
			{
				return this._TIMP017GPIO_Exp_OutputEXP.RmrLabel;
			}
			set
			{
				if (value != this._TIMP017GPIO_Exp_OutputEXP.RmrLabel)
				{
					string value2 = value;
					if (this.IsValidRmrLabel(value2))
					{
						this._TIMP017GPIO_Exp_OutputEXP.RmrLabel = value2;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string RmrType
		{
			get
			{
				return this._TIMP017GPIO_Exp_OutputEXP.RmrType;
			}
			set
			{
				if (value != this._TIMP017GPIO_Exp_OutputEXP.RmrType)
				{
					string value2 = value;
					if (this.IsValidRmrType(value2))
					{
						this._TIMP017GPIO_Exp_OutputEXP.RmrType = value2;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// The serial number is parameter 1 with a maximum size of 32; that size sets
		/// GetEPAPayloadLength and matches the fixed slice in SetEPACommandPayload.
		/// </summary>
		public static uint TIMP017GPIO_Exp_OutputEXP_EXP_SN_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}
		public static uint TIMP017GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize
		{
			get
			{
				return 32u;
			}
		}
		public static uint TIMP017GPIO_Exp_OutputEXP_EXP_SN_PropertyID
		{
			get
			{
				return 2296u;
			}
		}
		/// <summary>
		/// ID, RmrLabel and RmrType are not payload parameters: their number and size are both 0.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 5480u;
			}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539u;
			}
		}
		public virtual void SetDefaultValues()
		{
			this.TIMP017GPIO_Exp_OutputEXP_EXP_SN = "";
			this.ID = 0u;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		public void SetValues(CTIMP017GPIO_Exp_OutputEXP timp017gpio_exp_outputexp)
		{
			this.TIMP017GPIO_Exp_OutputEXP_EXP_SN = timp017gpio_exp_outputexp.TIMP017GPIO_Exp_OutputEXP_EXP_SN;
			this.ID = timp017gpio_exp_outputexp.ID;
			this.RmrLabel = timp017gpio_exp_outputexp.RmrLabel;
			this.RmrType = timp017gpio_exp_outputexp.RmrType;
		}
		public override bool Equals(object other)
		{
			return other is CTIMP017GPIO_Exp_OutputEXP && this._TIMP017GPIO_Exp_OutputEXP.TIMP017GPIO_Exp_OutputEXP_EXP_SN == ((CTIMP017GPIO_Exp_OutputEXP)other)._TIMP017GPIO_Exp_OutputEXP.TIMP017GPIO_Exp_OutputEXP_EXP_SN && this._TIMP017GPIO_Exp_OutputEXP.ID == ((CTIMP017GPIO_Exp_OutputEXP)other)._TIMP017GPIO_Exp_OutputEXP.ID && this._TIMP017GPIO_Exp_OutputEXP.RmrLabel == ((CTIMP017GPIO_Exp_OutputEXP)other)._TIMP017GPIO_Exp_OutputEXP.RmrLabel && this._TIMP017GPIO_Exp_OutputEXP.RmrType == ((CTIMP017GPIO_Exp_OutputEXP)other)._TIMP017GPIO_Exp_OutputEXP.RmrType;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// True when any single field check passes.
			return this.IsValidTIMP017GPIO_Exp_OutputEXP_EXP_SN(this._TIMP017GPIO_Exp_OutputEXP.TIMP017GPIO_Exp_OutputEXP_EXP_SN) || this.IsValidID(this._TIMP017GPIO_Exp_OutputEXP.ID) || this.IsValidRmrLabel(this._TIMP017GPIO_Exp_OutputEXP.RmrLabel) || this.IsValidRmrType(this._TIMP017GPIO_Exp_OutputEXP.RmrType);
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 1, the default the parent assigns, this gives "3,1,", which is passed to the
			// empty overload, so configString stays as the caller left it.
			string configBeginning = string.Format("{0},{1},", 3, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString, for example with "3,1".
			configString = string.Format("{0},{1}", 3, this.ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Always leaves macrostring empty, because the sub-block 3 branch adds nothing. When
			// the parent forwards sub-block 3 with prefix "M,3,1,", macroBeginning here becomes
			// "M,3,1,3,1,".
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 3u)
			{
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 32 + 0, so the result is always "32".
			uint length = CTIMP017GPIO_Exp_OutputEXP.TIMP017GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize + CTIMP017GPIO_Exp_OutputEXP.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to the caller's accumulated payload without padding, so a shorter serial
			// number adds fewer than 32 characters.
			payload += this.TIMP017GPIO_Exp_OutputEXP_EXP_SN;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// Precondition: payload must have at least 32 characters from index 0, otherwise
			// Substring throws; a null payload throws as well.
			int index = 0;
			// new char[1] holds a single '\0', so Trim strips NUL padding from both ends: "ABC"
			// followed by 29 NULs becomes "ABC". The result is never longer than 32, so the
			// setter's length check passes.
			this.TIMP017GPIO_Exp_OutputEXP_EXP_SN = payload.Substring(index, 32).Trim(new char[1]);
			index += 32;
		}
		public virtual void SetSendNotification(bool send = true)
		{
			// Only this instance holds the flag; there are no children to forward it to.
			this._SendNotification = send;
		}
		protected bool IsValidTIMP017GPIO_Exp_OutputEXP_EXP_SN(string timp017gpio_exp_outputexp_exp_sn)
		{
			bool result = true;
			// An empty serial number is valid; the limit of 32 matches the payload field width.
			if (timp017gpio_exp_outputexp_exp_sn == null || timp017gpio_exp_outputexp_exp_sn.Length < 0L || timp017gpio_exp_outputexp_exp_sn.Length > 32L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (id < 0u || id > 4294967040u)
			{
				result = false;
			}
			else
			{
				if (id % 1u != 0u)
				{
					if (id != 4294967040u)
					{
						result = false;
					}
				}
			}
			return result;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			// Label and type accept 0 to 255 characters; null fails.
			if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
			{
				result = false;
			}
			return result;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Fires only when a handler is subscribed and notifications are enabled.
			if (this.PropertyChanged != null)
			{
				if (this._SendNotification)
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}
	}
}
