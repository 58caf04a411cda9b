/*
 * Models one GPIO expander output block as a bindable object with an ID, two label strings and
 * three child blocks (LEVEL, PIN, EXP), and turns it into comma-separated EPA config, group and
 * macro strings. Each property setter validates the value before storing it and then raises
 * PropertyChanged. SetSendNotification(false) silences those events and pushes the same flag down
 * to all three children. The constructors seed the struct strings and call SetDefaultValues; the
 * copy constructor then calls SetValues, which replaces each child with a newly built one. Output
 * strings use sub-block 32 for this block and 1, 2 and 3 to address LEVEL, PIN and EXP.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CTIMP017GPIO_Exp_Output : INotifyPropertyChanged
	{
		/// <summary>
		/// Holds only this block's own scalar values; the three children live in separate fields
		/// below.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017GPIO_Exp_Output
		{
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		private STIMP017GPIO_Exp_Output _TIMP017GPIO_Exp_Output;
		private CTIMP017GPIO_Exp_OutputLEVEL _TIMP017GPIO_Exp_OutputLEVEL = new CTIMP017GPIO_Exp_OutputLEVEL();
		private CTIMP017GPIO_Exp_OutputPIN _TIMP017GPIO_Exp_OutputPIN = new CTIMP017GPIO_Exp_OutputPIN();
		private CTIMP017GPIO_Exp_OutputEXP _TIMP017GPIO_Exp_OutputEXP = new CTIMP017GPIO_Exp_OutputEXP();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gate checked by every setter and again inside OnPropertyChanged; changed through
		/// SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		public CTIMP017GPIO_Exp_Output()
		{
			// Struct strings start as null; seeding them empty means the "" assignments in
			// SetDefaultValues find no change to store.
			this._TIMP017GPIO_Exp_Output.RmrLabel = string.Empty;
			this._TIMP017GPIO_Exp_Output.RmrType = string.Empty;
			this.SetDefaultValues();
		}
		public CTIMP017GPIO_Exp_Output(CTIMP017GPIO_Exp_Output timp017gpio_exp_output) : this()
		{
			// Runs after this() has applied defaults, so the source's values overwrite them and
			// the default children are replaced.
			this.SetValues(timp017gpio_exp_output);
		}
		~CTIMP017GPIO_Exp_Output()
		{
		}
		public uint ID
		{
			get
			{
				return this._TIMP017GPIO_Exp_Output.ID;
			}
			// Out-of-range values are clamped, not rejected: 4294967295 becomes 4294967040 and is
			// stored. If the value equals the current one, nothing is stored, but
			// PropertyChanged("ID") is still raised while notifications are on.
			set
			{
				if (value != this._TIMP017GPIO_Exp_Output.ID)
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
						this._TIMP017GPIO_Exp_Output.ID = value2;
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
				return this._TIMP017GPIO_Exp_Output.RmrLabel;
			}
			// A null label or one longer than 255 characters fails IsValidRmrLabel and is dropped
			// silently, so the old value stays; the change event is raised either way.
			set
			{
				if (value != this._TIMP017GPIO_Exp_Output.RmrLabel)
				{
					string value2 = value;
					if (this.IsValidRmrLabel(value2))
					{
						this._TIMP017GPIO_Exp_Output.RmrLabel = value2;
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
				return this._TIMP017GPIO_Exp_Output.RmrType;
			}
			set
			{
				if (value != this._TIMP017GPIO_Exp_Output.RmrType)
				{
					string value2 = value;
					if (this.IsValidRmrType(value2))
					{
						this._TIMP017GPIO_Exp_Output.RmrType = value2;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}
		public CTIMP017GPIO_Exp_OutputLEVEL TIMP017GPIO_Exp_OutputLEVEL
		{
			get
			{
				return this._TIMP017GPIO_Exp_OutputLEVEL;
			}
			// Swaps the child with no validation and no notification; handlers attached to the old
			// child stay on the old instance.
			set
			{
				this._TIMP017GPIO_Exp_OutputLEVEL = value;
			}
		}
		public CTIMP017GPIO_Exp_OutputPIN TIMP017GPIO_Exp_OutputPIN
		{
			get
			{
				return this._TIMP017GPIO_Exp_OutputPIN;
			}
			set
			{
				this._TIMP017GPIO_Exp_OutputPIN = value;
			}
		}
		public CTIMP017GPIO_Exp_OutputEXP TIMP017GPIO_Exp_OutputEXP
		{
			get
			{
				return this._TIMP017GPIO_Exp_OutputEXP;
			}
			set
			{
				this._TIMP017GPIO_Exp_OutputEXP = value;
			}
		}
		/// <summary>
		/// Constant protocol metadata for each field: parameter number, maximum payload size and
		/// property identifier. ID has 0 for both number and size, and GetEPAPayloadLength reports
		/// that size.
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
		/// <summary>
		/// Each child is reset first and then given ID 1, so ID 1 holds whatever the child's own
		/// defaults set.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.ID = 0u;
			this.RmrLabel = "";
			this.RmrType = "";
			this.TIMP017GPIO_Exp_OutputLEVEL.SetDefaultValues();
			this.TIMP017GPIO_Exp_OutputLEVEL.ID = 1u;
			this.TIMP017GPIO_Exp_OutputPIN.SetDefaultValues();
			this.TIMP017GPIO_Exp_OutputPIN.ID = 1u;
			this.TIMP017GPIO_Exp_OutputEXP.SetDefaultValues();
			this.TIMP017GPIO_Exp_OutputEXP.ID = 1u;
		}
		public void SetValues(CTIMP017GPIO_Exp_Output timp017gpio_exp_output)
		{
			this.ID = timp017gpio_exp_output.ID;
			this.RmrLabel = timp017gpio_exp_output.RmrLabel;
			this.RmrType = timp017gpio_exp_output.RmrType;
			// Each child is rebuilt from the source's child through its one-argument constructor,
			// so this object ends up with new child instances rather than the source's.
			this.TIMP017GPIO_Exp_OutputLEVEL = new CTIMP017GPIO_Exp_OutputLEVEL(timp017gpio_exp_output.TIMP017GPIO_Exp_OutputLEVEL);
			this.TIMP017GPIO_Exp_OutputPIN = new CTIMP017GPIO_Exp_OutputPIN(timp017gpio_exp_output.TIMP017GPIO_Exp_OutputPIN);
			this.TIMP017GPIO_Exp_OutputEXP = new CTIMP017GPIO_Exp_OutputEXP(timp017gpio_exp_output.TIMP017GPIO_Exp_OutputEXP);
		}
		public override bool Equals(object other)
		{
			// Value equality over the three struct fields plus each child's Equals; a null or a
			// different type fails the 'is' test and gives false.
			return other is CTIMP017GPIO_Exp_Output && this._TIMP017GPIO_Exp_Output.ID == ((CTIMP017GPIO_Exp_Output)other)._TIMP017GPIO_Exp_Output.ID && this._TIMP017GPIO_Exp_Output.RmrLabel == ((CTIMP017GPIO_Exp_Output)other)._TIMP017GPIO_Exp_Output.RmrLabel && this._TIMP017GPIO_Exp_Output.RmrType == ((CTIMP017GPIO_Exp_Output)other)._TIMP017GPIO_Exp_Output.RmrType && this._TIMP017GPIO_Exp_OutputLEVEL.Equals(((CTIMP017GPIO_Exp_Output)other)._TIMP017GPIO_Exp_OutputLEVEL) && this._TIMP017GPIO_Exp_OutputPIN.Equals(((CTIMP017GPIO_Exp_Output)other)._TIMP017GPIO_Exp_OutputPIN) && this._TIMP017GPIO_Exp_OutputEXP.Equals(((CTIMP017GPIO_Exp_Output)other)._TIMP017GPIO_Exp_OutputEXP);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Short-circuits left to right and returns true as soon as any one field check passes.
			return this.IsValidID(this._TIMP017GPIO_Exp_Output.ID) || this.IsValidRmrLabel(this._TIMP017GPIO_Exp_Output.RmrLabel) || this.IsValidRmrType(this._TIMP017GPIO_Exp_Output.RmrType);
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 7 the prefix is "32,7,". It goes to this block's own overload and then to
			// LEVEL, PIN and EXP in that order, and each may append to configString, which is
			// never reset here.
			string configBeginning = string.Format("{0},{1},", 32, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP017GPIO_Exp_OutputLEVEL.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP017GPIO_Exp_OutputPIN.GetEPAConfigString(configBeginning, ref configString);
			this._TIMP017GPIO_Exp_OutputEXP.GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Adds nothing for this block itself; any config text comes from the children.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString, for example with "32,7" for ID 7.
			configString = string.Format("{0},{1}", 32, this.ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so sub-blocks that are not handled return an empty string.
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Sub-block 32 (this block) and any number other than 1, 2 or 3 produce nothing.
			// Example: prefix "M", sub-block 3 and parameter 1 build "M,3,1,", which is passed on
			// as the EXP child's prefix.
			if (subBlockNumber != 32u)
			{
				switch (subBlockNumber)
				{
				default:
					return;
				case 1u:
					this._TIMP017GPIO_Exp_OutputLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					return;
				case 2u:
					this._TIMP017GPIO_Exp_OutputPIN.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					return;
				case 3u:
					this._TIMP017GPIO_Exp_OutputEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					return;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so this always yields "0".
			uint length = CTIMP017GPIO_Exp_Output.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		/// <summary>
		/// Reaches only the children held at call time; a child swapped in later through a property
		/// setter keeps its own flag.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
			this._TIMP017GPIO_Exp_OutputLEVEL.SetSendNotification(send);
			this._TIMP017GPIO_Exp_OutputPIN.SetSendNotification(send);
			this._TIMP017GPIO_Exp_OutputEXP.SetSendNotification(send);
		}
		protected bool IsValidID(uint id)
		{
			// Accepts any ID from 0 up to 4294967040 and rejects anything larger.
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
			// Empty labels are allowed; null or more than 255 characters fails.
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
		/// <summary>
		/// Delegates to the current child's Equals to compare it with a standalone child object.
		/// </summary>
		public bool TIMP017GPIO_Exp_OutputLEVELEquals(CTIMP017GPIO_Exp_OutputLEVEL other)
		{
			return this._TIMP017GPIO_Exp_OutputLEVEL.Equals(other);
		}
		public bool TIMP017GPIO_Exp_OutputPINEquals(CTIMP017GPIO_Exp_OutputPIN other)
		{
			return this._TIMP017GPIO_Exp_OutputPIN.Equals(other);
		}
		public bool TIMP017GPIO_Exp_OutputEXPEquals(CTIMP017GPIO_Exp_OutputEXP other)
		{
			return this._TIMP017GPIO_Exp_OutputEXP.Equals(other);
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when a handler is subscribed and notifications are enabled.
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
