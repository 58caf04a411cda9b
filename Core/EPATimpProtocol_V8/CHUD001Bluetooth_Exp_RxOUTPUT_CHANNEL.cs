/*
 * Two INotifyPropertyChanged models hold a channel record and a group record and render them as
 * comma-separated config strings, macro strings and fixed-width command payloads. Each class keeps
 * its scalar values in a private struct and sends every write through a property setter that
 * clamps, validates and then raises PropertyChanged unless notifications are switched off. The Tx
 * class owns four child objects. It resets them with ID 1 in SetDefaultValues and replaces them
 * with copies in SetValues. It passes its config prefix and macro requests down to them, and
 * pushes its notification switch to all four. Construction applies defaults through the setters
 * first, so the copy constructor then overwrites those defaults through the same validation.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

using PelreTix;



namespace EPATimpProtocol_V8
{
	/// <summary>
	///  Exp
	/// </summary>
	public class CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for the four scalar values; the properties read and write these fields,
		/// while Equals and IsValid read them directly and so bypass the setters' clamping.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL
		{
			/// <summary>
			/// Mapped to sub-block 3 parameter 1
			/// </summary>
			public byte HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;

			/// <summary>
			/// Mapped to sub-block 0 parameter 0
			/// </summary>
			public uint ID;

			/// <summary>
			/// Mapped to sub-block 0 parameter 0
			/// </summary>
			public string RmrLabel;

			/// <summary>
			/// Mapped to sub-block 0 parameter 0
			/// </summary>
			public string RmrType;
		}

		/// <summary>
		/// As a struct field it is embedded in this object, so the setters update this instance's
		/// own copy and nothing else.
		/// </summary>
		private SHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Notification switch read both by each setter and by OnPropertyChanged;
		/// SetSendNotification is the only method in this class that changes it after construction.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL default constructor
		/// </summary>
		public CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL()
		{
			// The struct starts with null strings; these assignments keep both fields non-null
			// even if an override of the virtual SetDefaultValues leaves them untouched.
			_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = string.Empty;
			_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = string.Empty;

			// SetDefaultValues is virtual, so a derived override runs here before the derived
			// constructor body; no handler can be attached yet, so the setters raise no events.
			SetDefaultValues();
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL reference copy constructor
		/// </summary>
		public CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL(CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL hud001bluetooth_exp_rxoutput_channel)
		  : this()
		{
			// this() has already applied the defaults, so each source value passes through the
			// setters again and is re-clamped and re-validated; a null source throws
			// NullReferenceException inside SetValues.
			SetValues(hud001bluetooth_exp_rxoutput_channel);
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL destructor
		/// </summary>
		~CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL()
		{
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER property
		///  : (0 to 1) Mapped to sub-block 3 parameter 1bsm dflt : NA
		/// </summary>
		public byte HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER {
			get { return _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
			set {
				// Clamping and validation run only when the value differs; an equal value skips
				// straight to the notification below.
				if (value != _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
				{
					byte hud001bluetooth_exp_rxoutput_channel_output_channel_number = value;
					// Any value above 0 is clamped to 0, so with the byte type the only value this
					// setter can store is 0; for example, setting 1 stores 0.
					if (hud001bluetooth_exp_rxoutput_channel_output_channel_number > 0)
						hud001bluetooth_exp_rxoutput_channel_output_channel_number = 0;
					if (hud001bluetooth_exp_rxoutput_channel_output_channel_number < 0)
						hud001bluetooth_exp_rxoutput_channel_output_channel_number = 0;
					// Validation runs after clamping, and for the clamped value 0 it passes, so
					// the assignment is reached whenever the value differed.
					if (IsValidHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(hud001bluetooth_exp_rxoutput_channel_output_channel_number))
						_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud001bluetooth_exp_rxoutput_channel_output_channel_number;
				}
				// This check sits outside the comparison block, so PropertyChanged is raised even
				// when the value was equal or was not stored.
				if (_SendNotification)
					OnPropertyChanged("HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
			}
		}

		/// <summary>
		/// ID property  : (0 to 0) Mapped to sub-block 0 parameter 0bsm dflt : NA
		/// </summary>
		public uint ID {
			get { return _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.ID; }
			set {
				if (value != _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.ID)
				{
					uint id = value;
					// Values above 4294967040 are clamped down to it; for example uint.MaxValue,
					// 4294967295, is stored as 4294967040, and 4294967040 itself then passes
					// IsValidID unchanged.
					if (id > 4294967040)
						id = 4294967040;
					if (id < 0)
						id = 0;
					if (IsValidID(id))
						_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = id;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// RmrLabel property  : (0 to 0) Mapped to sub-block 0 parameter 0bsm dflt : NA
		/// </summary>
		public string RmrLabel {
			get { return _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel; }
			set {
				if (value != _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel)
				{
					string rmrlabel = value;
					// Strings are not clamped: null or text longer than 255 characters fails
					// IsValidRmrLabel, the old value stays, and the notification below still
					// fires.
					if (IsValidRmrLabel(rmrlabel))
						_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = rmrlabel;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// RmrType property  : (0 to 0) Mapped to sub-block 0 parameter 0bsm dflt : NA
		/// </summary>
		public string RmrType {
			get { return _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType; }
			set {
				if (value != _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType)
				{
					string rmrtype = value;
					// Same rule as RmrLabel: null or over 255 characters keeps the previous value,
					// while the empty string is accepted.
					if (IsValidRmrType(rmrtype))
						_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = rmrtype;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER parameter
		/// number
		/// </summary>
		public static UInt32 HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber {
			// Matches the parameter number written after sub-block 3 in GetEPAConfigString and the
			// case selected in GetEPAMacroString.
			get { return 1; }
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER parameter size
		/// in bytes
		/// </summary>
		public static UInt32 HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize {
			// Passed as the width argument to both C1Packet conversions and counted into
			// GetEPAPayloadLength.
			get { return 6; }
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER propertyID
		/// </summary>
		public static UInt32 HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID {
			get { return 2899; }
		}

		/// <summary>
		/// ID parameter number
		/// </summary>
		public static UInt32 ID_ParameterNumber {
			get { return 0; }
		}

		/// <summary>
		/// ID parameter size in bytes
		/// </summary>
		public static UInt32 ID_MaxParameterSize {
			// Zero, so ID adds nothing to the total computed in GetEPAPayloadLength.
			get { return 0; }
		}

		/// <summary>
		/// ID propertyID
		/// </summary>
		public static UInt32 ID_PropertyID {
			get { return 5480; }
		}

		/// <summary>
		/// RmrLabel parameter number
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber {
			get { return 0; }
		}

		/// <summary>
		/// RmrLabel parameter size in bytes
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize {
			get { return 0; }
		}

		/// <summary>
		/// RmrLabel propertyID
		/// </summary>
		public static UInt32 RmrLabel_PropertyID {
			get { return 65538; }
		}

		/// <summary>
		/// RmrType parameter number
		/// </summary>
		public static UInt32 RmrType_ParameterNumber {
			get { return 0; }
		}

		/// <summary>
		/// RmrType parameter size in bytes
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize {
			get { return 0; }
		}

		/// <summary>
		/// RmrType propertyID
		/// </summary>
		public static UInt32 RmrType_PropertyID {
			get { return 65539; }
		}

///////////////////////////////////////////////////////////////////////////////
/// SetDefaultValues method
///////////////////////////////////////////////////////////////////////////////
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, so defaults are clamped, validated and
			// announced like any other write.
			HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}

		/// <summary>
		/// Set all the values with values of 'hud001bluetooth_exp_rxoutput_channel'.
		/// </summary>
		public void SetValues(CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL hud001bluetooth_exp_rxoutput_channel)
		{
			// Values are copied through the setters rather than by copying the struct; string
			// references end up shared, and strings cannot be changed in place.
			HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud001bluetooth_exp_rxoutput_channel.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
			ID = hud001bluetooth_exp_rxoutput_channel.ID;
			RmrLabel = hud001bluetooth_exp_rxoutput_channel.RmrLabel;
			RmrType = hud001bluetooth_exp_rxoutput_channel.RmrType;
		}

		/// <summary>
		/// Equality comparer for HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.
		/// </summary>
		public override bool Equals(object other)
		{
			// Compares the struct fields directly, with ordinal value equality for the strings;
			// null or an object of another type gives false.
			return other is CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL && _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == (((CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL) other)._HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) && _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.ID == (((CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL) other)._HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.ID) && _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel == (((CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL) other)._HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel) && _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType == (((CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL) other)._HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		///////////////////////////////////////////////////////////////////////////////
		/// IsValid method
		///////////////////////////////////////////////////////////////////////////////
		public virtual bool IsValid()
		{
			return IsValidHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) ||
				 IsValidID(_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.ID) ||
				 IsValidRmrLabel(_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel) ||
				 IsValidRmrType(_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the block number 3 followed by the ID; with ID 7 it is "3,7,".
			string configBeginning = string.Format("{0},{1},", 3, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		} //GetEPAConfigString

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces: with prefix "3,7," and channel number 0 the string
			// gains "3,7,3,1,0" and a CRLF, so callers can collect several lines in one string.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, this.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
		} //GetEPAConfigString

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString this overwrites configString and adds no line ending; ID 7
			// gives "3,7".
			configString = string.Format("{0},{1}", 3, this.ID);
		} //GetEPAGroupConfigString

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that any sub-block and parameter pair other than 3 and 1 returns an
			// empty string.
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 3:
					switch(parameterNumber)
					{
						case 1:
							// Only the pair 3/1 produces output: the prefix, a comma and the
							// channel number, so prefix "P" with value 0 gives "P,0".
							macrostring = string.Format("{0},{1}", prefix, HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
							break;
					}
					break;
			}
		} //GetEPAMacroString

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 6 from the channel number plus 0 from ID; both are constants, so the reported length
			// is always "6".
			uint parameterSize = HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", parameterSize);
		} //GetEPAPayloadLength

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to payload; the last argument is the number of decimal digits in the value,
			// which is 1 for the only storable value 0.
			payload += C1Packet.ConvertNumberToString(this.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, this.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
		} //GetEPACommandPayload

		public virtual void SetEPACommandPayload(string payload)
		{
			int takeCount = 0;
			// The parsed number is converted with Convert.ToByte and written through the setter,
			// so it is clamped to 0 and raises a notification.
			HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref takeCount, HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
		} //SetEPACommandPayload

		///////////////////////////////////////////////////////////////////////////////
		/// SetSendNotification method
		///////////////////////////////////////////////////////////////////////////////
		public virtual void SetSendNotification(bool send = true)
		{
			// This class has no children, so the switch affects only this object.
			this._SendNotification = send;
		}

		protected bool IsValidHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte hud001bluetooth_exp_rxoutput_channel_output_channel_number)
		{
			bool result = true;
			// Accepts exactly 0; any larger byte fails the first branch.
			if (hud001bluetooth_exp_rxoutput_channel_output_channel_number < 0 || hud001bluetooth_exp_rxoutput_channel_output_channel_number > 0)
			{
				result = false;
			}
			else if (hud001bluetooth_exp_rxoutput_channel_output_channel_number % 1 != 0 && hud001bluetooth_exp_rxoutput_channel_output_channel_number != 0)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidID(uint id)
		{
			bool result = true;
			// Any uint up to and including 4294967040 passes.
			if (id < 0 || id > 4294967040)
			{
				result = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			// null and strings longer than 255 characters fail; the empty string, which is the
			// default, passes.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				result = false;
			}
			return result;
		}

		// Notifies the host that a property value has changed
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checking _SendNotification here as well means direct calls from derived code are
			// also silenced while notifications are off.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}

	/// <summary>
	///  Exp
	/// </summary>
	public class CHUD001Bluetooth_Exp_Tx : INotifyPropertyChanged
	{
	    /// <summary>
	    /// The same number 43 appears as a literal in the config and group strings and as a case in
	    /// GetEPAMacroString.
	    /// </summary>
	    public const ushort k_IPID = 43;
		/// <summary>
		/// Same scalar fields as the Rx record without the channel number; this group's sub-block
		/// values live in the four child objects instead.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001Bluetooth_Exp_Tx
		{
			/// <summary>
			/// Mapped to sub-block 0 parameter 0
			/// </summary>
			public uint ID;

			/// <summary>
			/// Mapped to sub-block 0 parameter 0
			/// </summary>
			public string RmrLabel;

			/// <summary>
			/// Mapped to sub-block 0 parameter 0
			/// </summary>
			public string RmrType;
		}

		private SHUD001Bluetooth_Exp_Tx _HUD001Bluetooth_Exp_Tx;
		/// <summary>
		/// Children are created by field initializers, which run before the constructor body, so
		/// SetDefaultValues can reach them during construction.
		/// </summary>
		private CHUD001Bluetooth_Exp_TxLEVEL _HUD001Bluetooth_Exp_TxLEVEL = new CHUD001Bluetooth_Exp_TxLEVEL();
		private CHUD001Bluetooth_Exp_TxINPUT_CHANNEL _HUD001Bluetooth_Exp_TxINPUT_CHANNEL = new CHUD001Bluetooth_Exp_TxINPUT_CHANNEL();
		private CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL = new CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL();
		private CHUD001Bluetooth_Exp_TxEXP _HUD001Bluetooth_Exp_TxEXP = new CHUD001Bluetooth_Exp_TxEXP();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

		/// <summary>
		/// HUD001Bluetooth_Exp_Tx default constructor
		/// </summary>
		public CHUD001Bluetooth_Exp_Tx()
		{
			_HUD001Bluetooth_Exp_Tx.RmrLabel = string.Empty;
			_HUD001Bluetooth_Exp_Tx.RmrType = string.Empty;

			// Resets the scalars and then all four children, giving each child ID 1.
			SetDefaultValues();
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_Tx reference copy constructor
		/// </summary>
		public CHUD001Bluetooth_Exp_Tx(CHUD001Bluetooth_Exp_Tx hud001bluetooth_exp_tx)
		  : this()
		{
			// Defaults are applied first by this(); SetValues then copies scalars through the
			// setters and replaces every child, and a null source throws NullReferenceException.
			SetValues(hud001bluetooth_exp_tx);
		}

		/// <summary>
		/// HUD001Bluetooth_Exp_Tx destructor
		/// </summary>
		~CHUD001Bluetooth_Exp_Tx()
		{
		}

		/// <summary>
		/// ID property  : 0 Mapped to sub-block 0 parameter 0bsm dflt : NA
		/// </summary>
		public uint ID {
			get { return _HUD001Bluetooth_Exp_Tx.ID; }
			set {
				if (value != _HUD001Bluetooth_Exp_Tx.ID)
				{
					uint id = value;
					// Same clamp as the Rx class: values above 4294967040 are stored as
					// 4294967040.
					if (id > 4294967040)
						id = 4294967040;
					if (id < 0)
						id = 0;
					if (IsValidID(id))
						_HUD001Bluetooth_Exp_Tx.ID = id;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// RmrLabel property  : 0 Mapped to sub-block 0 parameter 0bsm dflt : NA
		/// </summary>
		public string RmrLabel {
			get { return _HUD001Bluetooth_Exp_Tx.RmrLabel; }
			set {
				if (value != _HUD001Bluetooth_Exp_Tx.RmrLabel)
				{
					string rmrlabel = value;
					// null or more than 255 characters keeps the old label; the notification below
					// fires in every case.
					if (IsValidRmrLabel(rmrlabel))
						_HUD001Bluetooth_Exp_Tx.RmrLabel = rmrlabel;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// RmrType property  : 0 Mapped to sub-block 0 parameter 0bsm dflt : NA
		/// </summary>
		public string RmrType {
			get { return _HUD001Bluetooth_Exp_Tx.RmrType; }
			set {
				if (value != _HUD001Bluetooth_Exp_Tx.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
						_HUD001Bluetooth_Exp_Tx.RmrType = rmrtype;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Gets or sets HUD001Bluetooth_Exp_TxLEVEL property.
		/// bsm 1
		/// </summary>
		public CHUD001Bluetooth_Exp_TxLEVEL HUD001Bluetooth_Exp_TxLEVEL {
			get { return _HUD001Bluetooth_Exp_TxLEVEL; }
			// The child setters replace the reference without checks or notification; a null child
			// makes later SetDefaultValues, Equals, config and notification calls throw
			// NullReferenceException.
			set { _HUD001Bluetooth_Exp_TxLEVEL = value; }
		}

		/// <summary>
		/// Gets or sets HUD001Bluetooth_Exp_TxINPUT_CHANNEL property.
		/// bsm 2
		/// </summary>
		public CHUD001Bluetooth_Exp_TxINPUT_CHANNEL HUD001Bluetooth_Exp_TxINPUT_CHANNEL {
			get { return _HUD001Bluetooth_Exp_TxINPUT_CHANNEL; }
			set { _HUD001Bluetooth_Exp_TxINPUT_CHANNEL = value; }
		}

		/// <summary>
		/// Gets or sets HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL property.
		/// bsm 3
		/// </summary>
		public CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL {
			get { return _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL; }
			set { _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL = value; }
		}

		/// <summary>
		/// Gets or sets HUD001Bluetooth_Exp_TxEXP property.
		/// bsm 4
		/// </summary>
		public CHUD001Bluetooth_Exp_TxEXP HUD001Bluetooth_Exp_TxEXP {
			get { return _HUD001Bluetooth_Exp_TxEXP; }
			set { _HUD001Bluetooth_Exp_TxEXP = value; }
		}

		/// <summary>
		/// ID parameter number
		/// </summary>
		public static UInt32 ID_ParameterNumber {
			get { return 0; }
		}

		/// <summary>
		/// ID parameter size in bytes
		/// </summary>
		public static UInt32 ID_MaxParameterSize {
			get { return 0; }
		}

		/// <summary>
		/// ID propertyID
		/// </summary>
		public static UInt32 ID_PropertyID {
			get { return 5480; }
		}

		/// <summary>
		/// RmrLabel parameter number
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber {
			get { return 0; }
		}

		/// <summary>
		/// RmrLabel parameter size in bytes
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize {
			get { return 0; }
		}

		/// <summary>
		/// RmrLabel propertyID
		/// </summary>
		public static UInt32 RmrLabel_PropertyID {
			get { return 65538; }
		}

		/// <summary>
		/// RmrType parameter number
		/// </summary>
		public static UInt32 RmrType_ParameterNumber {
			get { return 0; }
		}

		/// <summary>
		/// RmrType parameter size in bytes
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize {
			get { return 0; }
		}

		/// <summary>
		/// RmrType propertyID
		/// </summary>
		public static UInt32 RmrType_PropertyID {
			get { return 65539; }
		}

///////////////////////////////////////////////////////////////////////////////
/// SetDefaultValues method
///////////////////////////////////////////////////////////////////////////////
		public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
			// ID 1 is assigned after each child's reset, so it is the value left in place once
			// defaults are applied.
			HUD001Bluetooth_Exp_TxLEVEL.SetDefaultValues();
			HUD001Bluetooth_Exp_TxLEVEL.ID = 1;
			HUD001Bluetooth_Exp_TxINPUT_CHANNEL.SetDefaultValues();
			HUD001Bluetooth_Exp_TxINPUT_CHANNEL.ID = 1;
			HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.SetDefaultValues();
			HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = 1;
			HUD001Bluetooth_Exp_TxEXP.SetDefaultValues();
			HUD001Bluetooth_Exp_TxEXP.ID = 1;
		}

		/// <summary>
		/// Set all the values with values of 'hud001bluetooth_exp_tx'.
		/// </summary>
		public void SetValues(CHUD001Bluetooth_Exp_Tx hud001bluetooth_exp_tx)
		{
			ID = hud001bluetooth_exp_tx.ID;
			RmrLabel = hud001bluetooth_exp_tx.RmrLabel;
			RmrType = hud001bluetooth_exp_tx.RmrType;
			// Children are replaced with new objects built by their copy constructors, so the two
			// groups share no child; references held elsewhere to the old children no longer reach
			// this group.
			HUD001Bluetooth_Exp_TxLEVEL = new CHUD001Bluetooth_Exp_TxLEVEL(hud001bluetooth_exp_tx.HUD001Bluetooth_Exp_TxLEVEL);
			HUD001Bluetooth_Exp_TxINPUT_CHANNEL = new CHUD001Bluetooth_Exp_TxINPUT_CHANNEL(hud001bluetooth_exp_tx.HUD001Bluetooth_Exp_TxINPUT_CHANNEL);
			HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL = new CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL(hud001bluetooth_exp_tx.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL);
			HUD001Bluetooth_Exp_TxEXP = new CHUD001Bluetooth_Exp_TxEXP(hud001bluetooth_exp_tx.HUD001Bluetooth_Exp_TxEXP);
		}

		/// <summary>
		/// Equality comparer for HUD001Bluetooth_Exp_Tx.
		/// </summary>
		public override bool Equals(object other)
		{
			// Besides the scalar fields, each child pair must compare equal through the children's
			// own Equals.
			return other is CHUD001Bluetooth_Exp_Tx && _HUD001Bluetooth_Exp_Tx.ID == (((CHUD001Bluetooth_Exp_Tx) other)._HUD001Bluetooth_Exp_Tx.ID) && _HUD001Bluetooth_Exp_Tx.RmrLabel == (((CHUD001Bluetooth_Exp_Tx) other)._HUD001Bluetooth_Exp_Tx.RmrLabel) && _HUD001Bluetooth_Exp_Tx.RmrType == (((CHUD001Bluetooth_Exp_Tx) other)._HUD001Bluetooth_Exp_Tx.RmrType) && _HUD001Bluetooth_Exp_TxLEVEL.Equals(((CHUD001Bluetooth_Exp_Tx) other)._HUD001Bluetooth_Exp_TxLEVEL) && _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.Equals(((CHUD001Bluetooth_Exp_Tx) other)._HUD001Bluetooth_Exp_TxINPUT_CHANNEL) && _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals(((CHUD001Bluetooth_Exp_Tx) other)._HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL) && _HUD001Bluetooth_Exp_TxEXP.Equals(((CHUD001Bluetooth_Exp_Tx) other)._HUD001Bluetooth_Exp_TxEXP);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		///////////////////////////////////////////////////////////////////////////////
		/// IsValid method
		///////////////////////////////////////////////////////////////////////////////
		public virtual bool IsValid()
		{
			return IsValidID(_HUD001Bluetooth_Exp_Tx.ID) ||
				 IsValidRmrLabel(_HUD001Bluetooth_Exp_Tx.RmrLabel) ||
				 IsValidRmrType(_HUD001Bluetooth_Exp_Tx.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 5 the prefix is "43,5,"; this object's own overload adds nothing, and each
			// child then receives the same prefix in the order LEVEL, INPUT_CHANNEL,
			// OUTPUT_CHANNEL, EXP.
			string configBeginning = string.Format("{0},{1},", 43, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
			_HUD001Bluetooth_Exp_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_HUD001Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_HUD001Bluetooth_Exp_TxEXP.GetEPAConfigString(configBeginning, ref configString);
		} //GetEPAConfigString

		/// <summary>
		/// Empty: the group's own scalar values contribute no config line.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		} //GetEPAConfigString

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with the block number and ID only; ID 5 gives "43,5", and
			// the children are not consulted.
			configString = string.Format("{0},{1}", 43, this.ID);
		} //GetEPAGroupConfigString

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// For prefix "P", sub-block 3 and parameter 1 this is "P,3,1,", which becomes the
			// prefix handed to the selected child.
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				// Sub-block 43, or any number other than 1 to 4, leaves macrostring empty; numbers
				// 1 to 4 pick the matching child.
				case 43:
					break;
				case 1:
					_HUD001Bluetooth_Exp_TxLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 2:
					_HUD001Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 3:
					_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 4:
					_HUD001Bluetooth_Exp_TxEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
		} //GetEPAMacroString

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so this reports "0"; the children's sizes are not added.
			uint parameterSize = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", parameterSize);
		} //GetEPAPayloadLength

		/// <summary>
		/// Empty: the group contributes nothing to a command payload, and the children are not
		/// asked.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		} //GetEPACommandPayload

		/// <summary>
		/// Empty: an incoming payload changes neither this group nor its children.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
		} //SetEPACommandPayload

		///////////////////////////////////////////////////////////////////////////////
		/// SetSendNotification method
		///////////////////////////////////////////////////////////////////////////////
		public virtual void SetSendNotification(bool send = true)
		{
			// Pushes the same switch to all four children so one call mutes or unmutes the whole
			// group; a child assigned later through its property keeps whatever switch it had.
			this._SendNotification = send;
			_HUD001Bluetooth_Exp_TxLEVEL.SetSendNotification(send);
			_HUD001Bluetooth_Exp_TxINPUT_CHANNEL.SetSendNotification(send);
			_HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.SetSendNotification(send);
			_HUD001Bluetooth_Exp_TxEXP.SetSendNotification(send);
		}

		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (id < 0 || id > 4294967040)
			{
				result = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				result = false;
			}
			return result;
		}

		public bool HUD001Bluetooth_Exp_TxLEVELEquals(CHUD001Bluetooth_Exp_TxLEVEL other)
		{
			// Compares only the held child with other, not the group's scalars or the other
			// children.
			return _HUD001Bluetooth_Exp_TxLEVEL.Equals(other);
		}

		public bool HUD001Bluetooth_Exp_TxINPUT_CHANNELEquals(CHUD001Bluetooth_Exp_TxINPUT_CHANNEL other)
		{
			return _HUD001Bluetooth_Exp_TxINPUT_CHANNEL.Equals(other);
		}

		public bool HUD001Bluetooth_Exp_TxOUTPUT_CHANNELEquals(CHUD001Bluetooth_Exp_TxOUTPUT_CHANNEL other)
		{
			return _HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals(other);
		}

		public bool HUD001Bluetooth_Exp_TxEXPEquals(CHUD001Bluetooth_Exp_TxEXP other)
		{
			return _HUD001Bluetooth_Exp_TxEXP.Equals(other);
		}

		// Notifies the host that a property value has changed
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Fires only when a handler is attached and notifications are on; the child objects
			// raise their own events separately.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
