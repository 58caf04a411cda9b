/*
 * Keeps one level block's settings: a gain, a mute state, a maximum and a minimum gain, a label,
 * an ID and two Rmr strings. They live in a private struct and are exposed through properties
 * whose setters clamp and validate the value and then raise PropertyChanged. The same values are
 * turned into comma-separated config lines, single-value macro strings and a fixed-width command
 * payload. SetEPACommandPayload reads that payload back in the same field order and with the same
 * widths. The _SendNotification flag is shared state, checked both in every setter and in
 * OnPropertyChanged.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Linq;
	using System.Runtime.InteropServices;
	using PelreTix;

	public class CTIMP014USB_Exp_TxLEVEL : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// The struct strings are set to empty before SetDefaultValues so they are non-null before
		/// any setter, Equals or GetHashCode reads them. The defaults then go through the setters,
		/// so they are clamped and validated like any later value.
		/// </summary>
		public CTIMP014USB_Exp_TxLEVEL()
		{
			this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL = string.Empty;
			this._TIMP014USB_Exp_TxLEVEL.RmrLabel = string.Empty;
			this._TIMP014USB_Exp_TxLEVEL.RmrType = string.Empty;
			this.SetDefaultValues();
		}
		
		/// <summary>
		/// Copies by running every value through this instance's setters, after this() has applied
		/// the defaults. A null argument throws on the first property read in SetValues.
		/// </summary>
		public CTIMP014USB_Exp_TxLEVEL(CTIMP014USB_Exp_TxLEVEL timp014usb_exp_txlevel)
			: this()
		{
			this.SetValues(timp014usb_exp_txlevel);
		}

		~CTIMP014USB_Exp_TxLEVEL()
		{
		}

		public decimal TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN
		{ 
			get
			{
				return this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN;
			}
			set
			{
				// Clamping and validation run only when the value differs from the stored one.
				if(value != this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN)
				{
					decimal temp_ref = value;

					// Out-of-range input is clamped rather than rejected. For example 25 becomes
					// 20 and is stored, and -80 becomes -65.
					if(temp_ref > 20M)
						temp_ref = 20M;
					if(temp_ref < -65M)
						temp_ref = -65M;

					// After clamping the value must still fall on a 0.5 step. For example 3.25
					// fails, and the field keeps its previous value without any error.
					if(this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_GAIN(temp_ref))
						this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN = temp_ref;
				}
				// The event is raised even when the value was equal to the stored one or was
				// rejected, so listeners cannot treat it as proof of a change.
				if(this._SendNotification)
					this.OnPropertyChanged("TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN");
			}
		}

		public byte TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE
		{ 
			get
			{
				return this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE;
			}
			set
			{
				if(value != this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE)
				{
					byte temp_ref = value;

					// A byte can never be negative, so only the upper clamp has any effect. For
					// example 5 is stored as 2.
					if(temp_ref > 2)
						temp_ref = 2;
					if(temp_ref < 0)
						temp_ref = 0;

					if(this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_MUTE(temp_ref))
						this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE = temp_ref;
				}
				if(this._SendNotification)
					this.OnPropertyChanged("TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE");
			}
		}

		public decimal TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN
		{ 
			get
			{
				return this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				if(value != this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN)
				{
					decimal temp_ref = value;

					// Same clamp to -65..20 and the same 0.5-step check as the gain setter.
					if(temp_ref > 20M)
						temp_ref = 20M;
					if(temp_ref < -65M)
						temp_ref = -65M;

					if(this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(temp_ref))
						this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = temp_ref;
				}
				if(this._SendNotification)
					this.OnPropertyChanged("TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN");
			}
		}

		public decimal TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN
		{ 
			get
			{
				return this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				if(value != this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN)
				{
					decimal temp_ref = value;

					if(temp_ref > 20M)
						temp_ref = 20M;
					if(temp_ref < -65M)
						temp_ref = -65M;

					if(this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(temp_ref))
						this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = temp_ref;
				}
				if(this._SendNotification)
					this.OnPropertyChanged("TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN");
			}
		}

		public string TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL
		{ 
			get
			{
				return this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL;
			}
			set
			{
				if(value != this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL)
				{
					string temp_ref = value;

					// Strings are not clamped. A null value, or one longer than 129 characters, is
					// dropped and the old label stays.
					if(this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_LABEL(temp_ref))
						this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL = temp_ref;
				}
				if(this._SendNotification)
					this.OnPropertyChanged("TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL");
			}
		}

		public uint ID
		{ 
			get
			{
				return this._TIMP014USB_Exp_TxLEVEL.ID;
			}
			set
			{
				if(value != this._TIMP014USB_Exp_TxLEVEL.ID)
				{
					uint temp_ref = value;

					// For example uint.MaxValue, 4294967295, is clamped to 4294967040 before
					// validation.
					if(temp_ref > 4294967040)
						temp_ref = 4294967040;
					if(temp_ref < 0)
						temp_ref = 0;

					if(this.IsValidID(temp_ref))
						this._TIMP014USB_Exp_TxLEVEL.ID = temp_ref;
				}
				if(this._SendNotification)
					this.OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{ 
			get
			{
				return this._TIMP014USB_Exp_TxLEVEL.RmrLabel;
			}
			set
			{
				if(value != this._TIMP014USB_Exp_TxLEVEL.RmrLabel)
				{
					string temp_ref = value;

					// Rejects null and anything over 255 characters, keeping the old value.
					// RmrType below follows the same rule.
					if(this.IsValidRmrLabel(temp_ref))
						this._TIMP014USB_Exp_TxLEVEL.RmrLabel = temp_ref;
				}
				if(this._SendNotification)
					this.OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{ 
			get
			{
				return this._TIMP014USB_Exp_TxLEVEL.RmrType;
			}
			set
			{
				if(value != this._TIMP014USB_Exp_TxLEVEL.RmrType)
				{
					string temp_ref = value;

					if(this.IsValidRmrType(temp_ref))
						this._TIMP014USB_Exp_TxLEVEL.RmrType = temp_ref;
				}
				if(this._SendNotification)
					this.OnPropertyChanged("RmrType");
			}
		}
		
		/// <summary>
		/// The ParameterNumber values 1, 2, 5, 6 and 7 are the parameter numbers written into the
		/// config lines and matched by GetEPAMacroString. The MaxParameterSize values are the field
		/// widths used when the payload is encoded and decoded.
		/// </summary>
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN_PropertyID
		{
			get
			{
				return 2252;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE_PropertyID
		{
			get
			{
				return 2253;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 2254;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 2255;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get
			{
				return 129;
			}
		}
		
		public static uint TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL_PropertyID
		{
			get
			{
				return 2256;
			}
		}
		
		/// <summary>
		/// ID, RmrLabel and RmrType all have parameter number 0 and size 0, so they take up no room
		/// in the payload. ID's zero is added to the payload length without changing it.
		/// </summary>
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
				return 5480;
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
				return 65538;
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
				return 65539;
			}
		}
		
		/// <summary>
		/// Backing store for every property. Equals and GetHashCode read these fields directly
		/// instead of going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP014USB_Exp_TxLEVEL
		{
			public decimal TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN;

			public byte TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE;

			public decimal TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;

			public decimal TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;

			public string TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL;

			public uint ID;

			public string RmrLabel;

			public string RmrType;
		}

		private STIMP014USB_Exp_TxLEVEL _TIMP014USB_Exp_TxLEVEL;

		protected List<XElement> _UnknownNodes = new List<XElement>();

		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, the setters raise no PropertyChanged events, including those triggered from
		/// SetValues, SetDefaultValues and SetEPACommandPayload.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Runs through the setters, so each default must pass its own validator or it would be
		/// dropped. All of these do: 20.0 and -65.0 are on the 0.5 grid. On a new instance the gain
		/// setter sees 0 equal to the stored 0, so it stores nothing and only raises the event.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN = 0.0M;
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE = 0;
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = 20.0M;
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = -65.0M;
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// The source values already passed the same checks, so each one is accepted again
		/// unchanged. Properties are copied in declaration order, and each one raises its own
		/// event.
		/// </summary>
		public void SetValues(CTIMP014USB_Exp_TxLEVEL timp014usb_exp_txlevel)
		{
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN = timp014usb_exp_txlevel.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN;
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE = timp014usb_exp_txlevel.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE;
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = timp014usb_exp_txlevel.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = timp014usb_exp_txlevel.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL = timp014usb_exp_txlevel.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL;
			this.ID = timp014usb_exp_txlevel.ID;
			this.RmrLabel = timp014usb_exp_txlevel.RmrLabel;
			this.RmrType = timp014usb_exp_txlevel.RmrType;
		}

		/// <summary>
		/// Compares all eight stored fields. Strings use == (ordinal comparison), and a null
		/// argument or one of another type returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			if(!(other is CTIMP014USB_Exp_TxLEVEL))
				return false;
			return this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN == ((CTIMP014USB_Exp_TxLEVEL)other)._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN && this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE == ((CTIMP014USB_Exp_TxLEVEL)other)._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE && this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014USB_Exp_TxLEVEL)other)._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN && this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014USB_Exp_TxLEVEL)other)._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN && this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL == ((CTIMP014USB_Exp_TxLEVEL)other)._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL && this._TIMP014USB_Exp_TxLEVEL.ID == ((CTIMP014USB_Exp_TxLEVEL)other)._TIMP014USB_Exp_TxLEVEL.ID && this._TIMP014USB_Exp_TxLEVEL.RmrLabel == ((CTIMP014USB_Exp_TxLEVEL)other)._TIMP014USB_Exp_TxLEVEL.RmrLabel && this._TIMP014USB_Exp_TxLEVEL.RmrType == ((CTIMP014USB_Exp_TxLEVEL)other)._TIMP014USB_Exp_TxLEVEL.RmrType;
		}

		/// <summary>
		/// Hashes the same eight fields that Equals compares, so equal instances hash alike. The
		/// unchecked block lets the multiply-and-add wrap on overflow instead of throwing. The
		/// strings must be non-null here, which the constructor and validators keep true.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN.GetHashCode();
				hash = hash * 31 + this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE.GetHashCode();
				hash = hash * 31 + this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN.GetHashCode();
				hash = hash * 31 + this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN.GetHashCode();
				hash = hash * 31 + this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL.GetHashCode();
				hash = hash * 31 + this._TIMP014USB_Exp_TxLEVEL.ID.GetHashCode();
				hash = hash * 31 + this._TIMP014USB_Exp_TxLEVEL.RmrLabel.GetHashCode();
				hash = hash * 31 + this._TIMP014USB_Exp_TxLEVEL.RmrType.GetHashCode();
				return hash;
			}
		}

		/// <summary>
		/// The checks are joined with ||, so the result is true as soon as any one field passes. It
		/// is false only when all eight fail.
		/// </summary>
		public virtual bool IsValid()
		{
			return this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_GAIN(this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN) || this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_MUTE(this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE) || this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN) || this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN) || this.IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_LABEL(this._TIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL) || this.IsValidID(this._TIMP014USB_Exp_TxLEVEL.ID) || this.IsValidRmrLabel(this._TIMP014USB_Exp_TxLEVEL.RmrLabel) || this.IsValidRmrType(this._TIMP014USB_Exp_TxLEVEL.RmrType);
		}

		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;,". For example, with ID 3 the gain line becomes
		/// "1,3,1,1,&lt;gain&gt;".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string text = string.Format("{0},{1},", 1, this.ID);
			this.GetEPAConfigString(text, ref configString);
		}

		/// <summary>
		/// Appends five CRLF-terminated lines, one each for parameters 1, 2, 5, 6 and 7, in the
		/// form prefix + "1," + parameter number + "," + value. It appends rather than replaces, so
		/// the caller controls what comes before. ID and the Rmr strings are not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[] {configBeginning, 1, 1, this.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[] {configBeginning, 1, 2, this.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[] {configBeginning, 1, 5, this.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[] {configBeginning, 1, 6, this.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[] {configBeginning, 1, 7, this.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL});
		}

		/// <summary>
		/// Replaces configString with "1,&lt;ID&gt;" and adds no trailing comma, unlike the prefix
		/// built above.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 1, this.ID);
		}

		/// <summary>
		/// The output is always reset first, so an unhandled sub-block or parameter number yields
		/// an empty string. For example, prefix "M" with parameter 2 and mute 1 gives "M,1".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string text = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 1 exists in this class; any other number leaves the result empty.
			if(subBlockNumber == 1U)
			{
				switch((int)parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN);
						break;
					}
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE);
						break;
					}
					// Parameters 3 and 4 have no property here and produce nothing.
					case 3:
					case 4:
					{
						break;
					}
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN);
						break;
					}
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN);
						break;
					}
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, this.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Sums the fixed widths: 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as the text "151".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint temp_ref = CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize + CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize + CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize + CTIMP014USB_Exp_TxLEVEL.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", temp_ref);
		}

		/// <summary>
		/// Field order and widths must match SetEPACommandPayload. The four numbers are passed to
		/// C1Packet.ConvertNumberToString along with their width constants and the length of each
		/// value's text. The label is appended as-is, with no width applied here.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(this.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN, CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize, this.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE, CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN, CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN, CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			payload += this.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL;
		}

		/// <summary>
		/// start is advanced by each ConvertStringToNumber call through ref, so the reads must stay
		/// in this order. Every value goes through its setter, so an out-of-range number is clamped
		/// and an off-grid one leaves the old value.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int start = 0;
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException if the parsed number is outside 0..255.
			// Values from 3 to 255 are then clamped to 2 by the setter.
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// The label is read as a fixed 129-character slice with NUL padding trimmed from both
			// ends. Substring throws ArgumentOutOfRangeException if fewer than 129 characters
			// remain after the numeric fields.
			this.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL = payload.Substring(start, (int)CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim(new[] {'\0'});
			start += (int)CTIMP014USB_Exp_TxLEVEL.TIMP014USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
		}

		/// <summary>
		/// Passing false silences all PropertyChanged events until this is called again with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}

		/// <summary>
		/// Works in thousandths as a long. Convert.ToInt64 rounds to the nearest integer, ties to
		/// even, so 1.0004 becomes 1000 and passes.
		/// </summary>
		protected bool IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_GAIN(decimal timp014usb_exp_txlevel_level_gain)
		{
			bool res = true;
			// The range is -65000..20000 thousandths and the step is 500, so valid values are -65,
			// -64.5, ..., 20. C# % keeps the sign, so -7.25 gives -250 and fails, while -7.5 gives
			// 0 and passes.
			if(System.Convert.ToInt64(timp014usb_exp_txlevel_level_gain * 1000M) < System.Convert.ToInt64(-65000.0M) || System.Convert.ToInt64(timp014usb_exp_txlevel_level_gain * 1000M) > System.Convert.ToInt64(20000.0M))
				res = false;
			else if(System.Convert.ToInt64(timp014usb_exp_txlevel_level_gain * 1000M) % System.Convert.ToInt64(500.0M) != 0 && timp014usb_exp_txlevel_level_gain != 20.000M)
				res = false;
			return res;
		}

		/// <summary>
		/// For a byte, x % 1 is always 0, so only the range test decides: 0, 1 and 2 pass. The max-
		/// and min-gain validators below repeat the gain rule exactly.
		/// </summary>
		protected bool IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_MUTE(byte timp014usb_exp_txlevel_level_mute)
		{
			bool res = true;
			if(timp014usb_exp_txlevel_level_mute < 0 || timp014usb_exp_txlevel_level_mute > 2)
				res = false;
			else if(timp014usb_exp_txlevel_level_mute % 1 != 0 && timp014usb_exp_txlevel_level_mute != 2)
				res = false;
			return res;
		}

		protected bool IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(decimal timp014usb_exp_txlevel_level_max_gain)
		{
			bool res = true;
			if(System.Convert.ToInt64(timp014usb_exp_txlevel_level_max_gain * 1000M) < System.Convert.ToInt64(-65000.0M) || System.Convert.ToInt64(timp014usb_exp_txlevel_level_max_gain * 1000M) > System.Convert.ToInt64(20000.0M))
				res = false;
			else if(System.Convert.ToInt64(timp014usb_exp_txlevel_level_max_gain * 1000M) % System.Convert.ToInt64(500.0M) != 0 && timp014usb_exp_txlevel_level_max_gain != 20.000M)
				res = false;
			return res;
		}

		protected bool IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(decimal timp014usb_exp_txlevel_level_min_gain)
		{
			bool res = true;
			if(System.Convert.ToInt64(timp014usb_exp_txlevel_level_min_gain * 1000M) < System.Convert.ToInt64(-65000.0M) || System.Convert.ToInt64(timp014usb_exp_txlevel_level_min_gain * 1000M) > System.Convert.ToInt64(20000.0M))
				res = false;
			else if(System.Convert.ToInt64(timp014usb_exp_txlevel_level_min_gain * 1000M) % System.Convert.ToInt64(500.0M) != 0 && timp014usb_exp_txlevel_level_min_gain != 20.000M)
				res = false;
			return res;
		}

		/// <summary>
		/// An empty label passes, while null or more than 129 characters fails. The 129 matches the
		/// label's payload width.
		/// </summary>
		protected bool IsValidTIMP014USB_Exp_TxLEVEL_LEVEL_LABEL(string timp014usb_exp_txlevel_level_label)
		{
			bool res = true;
			if(timp014usb_exp_txlevel_level_label == null || timp014usb_exp_txlevel_level_label.Length < 0 || timp014usb_exp_txlevel_level_label.Length > 129)
				res = false;
			return res;
		}

		/// <summary>
		/// Every uint from 0 to 4294967040 passes, so only the upper bound can reject a value.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool res = true;
			if(id < 0 || id > 4294967040)
				res = false;
			else if(id % 1 != 0 && id != 4294967040)
				res = false;
			return res;
		}

		/// <summary>
		/// Null fails, and any length from 0 to 255 passes. IsValidRmrType uses the same limit.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool res = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				res = false;
			return res;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool res = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				res = false;
			return res;
		}
		
		/// <summary>
		/// Declared virtual, so a derived class may override how handlers are added and removed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks the flag again so that direct calls from derived code are silenced too. Nothing
		/// is raised when there are no subscribers.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(this._SendNotification && this.PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
