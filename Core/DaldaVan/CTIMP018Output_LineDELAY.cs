/*
 * Holds a delay enable flag and a delay value for one output line, plus an ID and two free-text
 * strings, in a private struct that every public property reads and writes. Each setter clamps the
 * incoming value to its range, stores it only if the matching IsValid method accepts it, then
 * raises PropertyChanged unless SetSendNotification has switched notifications off. The EPA
 * methods turn the stored values into text for sub-block 8: comma-separated config lines, a single
 * macro value, a payload length, and a command payload that SetEPACommandPayload reads back in the
 * same order. Equals compares the struct fields directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Windows;
using PelreTix;

namespace DaldaVan
{
	public class CTIMP018Output_LineDELAY : INotifyPropertyChanged
	{
		/// <summary>
		/// All five stored values live in this one struct; the properties, Equals and the
		/// validators all work on it, and the class adds notification and EPA formatting around it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		struct STIMP018Output_LineDELAY
		{
			public byte TIMP018Output_LineDELAY_DELAY_ENABLE;
			public decimal TIMP018Output_LineDELAY_DELAY_VALUE;

			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
		STIMP018Output_LineDELAY _TIMP018Output_LineDELAY;

		public CTIMP018Output_LineDELAY()
		{
			// The strings start empty so the struct never holds null; when SetDefaultValues then
			// writes "" through the setters, they see no change, store nothing and only raise the
			// notification.
			_TIMP018Output_LineDELAY.RmrLabel = string.Empty;
			_TIMP018Output_LineDELAY.RmrType = string.Empty;
   
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies through the public setters, so every
		/// copied value is clamped and validated again; a null source throws NullReferenceException
		/// inside SetValues.
		/// </summary>
		public CTIMP018Output_LineDELAY(CTIMP018Output_LineDELAY timp018output_linedelay) : this()
		{
			SetValues(timp018output_linedelay);
		}

		~CTIMP018Output_LineDELAY()
		{
			
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Checked both in each setter and in OnPropertyChanged; while false, property writes still
		/// store values but raise no event.
		/// </summary>
		protected bool _SendNotification = true;

		public byte TIMP018Output_LineDELAY_DELAY_ENABLE
		{
			get
			{
				return _TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_ENABLE;
			}
			set
			{
				// The clamp and validation run only when the value differs, but the notification
				// below is raised for every write, changed or not. Example: writing 5 is clamped
				// to 2, which IsValidTIMP018Output_LineDELAY_DELAY_ENABLE accepts, so 2 is stored.
				if (value != _TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_ENABLE)
				{
					byte value_new = value;

					if (value_new > 2)
					{
						value_new = 2;
					}
					if (value_new < 0)
					{
						value_new = 0;
					}

					if (IsValidTIMP018Output_LineDELAY_DELAY_ENABLE(value_new))
					{
						_TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_ENABLE = value_new;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineDELAY_DELAY_ENABLE");
				}
			}
		}
		public decimal TIMP018Output_LineDELAY_DELAY_VALUE
		{
			get
			{
				return _TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_VALUE;
			}
			set
			{
				if (value != _TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_VALUE)
				{
					decimal value_new = value;

					if (value_new > 250.000m)
					{
						value_new = 250.000m;
					}
					if (value_new < 0.000m)
					{
						value_new = 0.000m;
					}

					// The validator also needs a multiple of 0.5 (or exactly 250), so an off-step
					// value is dropped and the old one kept. Example: 12.3 scales to 12300, 12300
					// % 500 = 300, rejected; 12.5 gives 12500 % 500 = 0 and is stored; 300 is
					// clamped to 250 and stored.
					if (IsValidTIMP018Output_LineDELAY_DELAY_VALUE(value_new))
					{
						_TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_VALUE = value_new;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineDELAY_DELAY_VALUE");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return _TIMP018Output_LineDELAY.ID;
			}
			set
			{
				if (value != _TIMP018Output_LineDELAY.ID)
				{
					UInt32 value_new = value;

					// Values above 0xFFFFFF00 are clamped down to it rather than rejected.
					if (value_new > 0xFFFFFF00)
					{
						value_new = 0xFFFFFF00;
					}
					if (value_new < 0)
					{
						value_new = 0;
					}

					if (IsValidID(value_new))
					{
						_TIMP018Output_LineDELAY.ID = value_new;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public String RmrLabel
		{
			get
			{
				return _TIMP018Output_LineDELAY.RmrLabel;
			}
			set
			{
				if (value != _TIMP018Output_LineDELAY.RmrLabel)
				{
					String value_new = value;

					// A null label, or one longer than 255 characters, fails IsValidRmrLabel and
					// leaves the old label in place; the event is still raised.
					if (IsValidRmrLabel(value_new))
					{
						_TIMP018Output_LineDELAY.RmrLabel = value_new;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public String RmrType
		{
			get
			{
				return _TIMP018Output_LineDELAY.RmrType;
			}
			set
			{
				if (value != _TIMP018Output_LineDELAY.RmrType)
				{
					String value_new = value;

					// Same rule as RmrLabel: null or more than 255 characters keeps the old value.
					if (IsValidRmrType(value_new))
					{
						_TIMP018Output_LineDELAY.RmrType = value_new;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// ParameterNumber is the index written after sub-block 8 in the config lines, and
		/// MaxParameterSize is the width handed to C1Packet for the command payload and summed by
		/// GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP018Output_LineDELAY_DELAY_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint TIMP018Output_LineDELAY_DELAY_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint TIMP018Output_LineDELAY_DELAY_ENABLE_PropertyID
		{
			get
			{
				return 553;
			}
		}
		public static uint TIMP018Output_LineDELAY_DELAY_VALUE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint TIMP018Output_LineDELAY_DELAY_VALUE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint TIMP018Output_LineDELAY_DELAY_VALUE_PropertyID
		{
			get
			{
				return 554;
			}
		}
		/// <summary>
		/// ID and the two strings have width 0, so they add nothing to the payload length and are
		/// not written into the command payload.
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
		/// Writes through the setters, so each default passes the same clamp and validation and
		/// raises its own PropertyChanged when notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018Output_LineDELAY_DELAY_ENABLE = 0;
			TIMP018Output_LineDELAY_DELAY_VALUE = 0.0m;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copy values from another object into this object
		/// </summary>
		/// <param name="timp018output_linedelay">Source object to take values from</param>
		public void SetValues(CTIMP018Output_LineDELAY timp018output_linedelay)
		{
			TIMP018Output_LineDELAY_DELAY_ENABLE = timp018output_linedelay.TIMP018Output_LineDELAY_DELAY_ENABLE;
			TIMP018Output_LineDELAY_DELAY_VALUE = timp018output_linedelay.TIMP018Output_LineDELAY_DELAY_VALUE;
			ID = timp018output_linedelay.ID;
			RmrLabel = timp018output_linedelay.RmrLabel;
			RmrType = timp018output_linedelay.RmrType;
		}

		/// <summary>
		/// Check if content of this object is equal to another object
		/// </summary>
		/// <param name="other">Other object to check equality for</param>
		public override bool Equals(object other)
		{
			// Reads the struct fields directly rather than the properties; strings compare by
			// value with ==, so separate objects with equal content are equal.
			if(other is CTIMP018Output_LineDELAY &&
				this._TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_ENABLE == ((CTIMP018Output_LineDELAY)other)._TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_ENABLE &&
				this._TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_VALUE == ((CTIMP018Output_LineDELAY)other)._TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_VALUE &&
				this._TIMP018Output_LineDELAY.ID == ((CTIMP018Output_LineDELAY)other)._TIMP018Output_LineDELAY.ID &&
				this._TIMP018Output_LineDELAY.RmrLabel == ((CTIMP018Output_LineDELAY)other)._TIMP018Output_LineDELAY.RmrLabel &&
				this._TIMP018Output_LineDELAY.RmrType == ((CTIMP018Output_LineDELAY)other)._TIMP018Output_LineDELAY.RmrType)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Make Visual Studio happy
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Check if this object is valid
		/// </summary>
		public virtual bool IsValid()
		{
			if (IsValidTIMP018Output_LineDELAY_DELAY_ENABLE(_TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_ENABLE) == false &&
				IsValidTIMP018Output_LineDELAY_DELAY_VALUE(_TIMP018Output_LineDELAY.TIMP018Output_LineDELAY_DELAY_VALUE) == false &&
				IsValidID(_TIMP018Output_LineDELAY.ID) == false &&
				IsValidRmrLabel(_TIMP018Output_LineDELAY.RmrLabel) == false &&
				IsValidRmrType(_TIMP018Output_LineDELAY.RmrType) == false)
			{
				return false;
			}

			return true;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)(8), ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it, so several objects' lines can be
			// collected in one string; the configBeginning parameter lets a caller supply a
			// different prefix.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(8), (ushort)(1), TIMP018Output_LineDELAY_DELAY_ENABLE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(8), (ushort)(2), TIMP018Output_LineDELAY_DELAY_VALUE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString with just "8,<ID>".
			configString = string.Format("{0},{1}", (ushort)(8), ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so any pair other than sub-block 8 with parameter 1 or 2 returns an
			// empty string.
			macrostring = string.Empty;

			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// DELAY_ENABLE
			if (subBlockNumber == 8)
			{
				if (parameterNumber == 1)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineDELAY_DELAY_ENABLE);
					return;
				}
			}

			// DELAY_VALUE
			if (subBlockNumber == 8)
			{
				if (parameterNumber == 2)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineDELAY_DELAY_VALUE);
					return;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the widths of the fields that make up the command payload: 3 + 6 + 0 = 9,
			// returned as the text "9".
			uint val = TIMP018Output_LineDELAY_DELAY_ENABLE_MaxParameterSize +
					TIMP018Output_LineDELAY_DELAY_VALUE_MaxParameterSize +
					ID_MaxParameterSize;

			payloadLength = string.Format("{0}", val);
		}

		/// <summary>
		/// The order here, enable first and then the value, must match the order in which
		/// SetEPACommandPayload reads them.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each value is handed to C1Packet.ConvertNumberToString with its MaxParameterSize and
			// the length of its own text, and the result is appended to whatever payload already
			// holds.
			payload += C1Packet.ConvertNumberToString(TIMP018Output_LineDELAY_DELAY_ENABLE, TIMP018Output_LineDELAY_DELAY_ENABLE_MaxParameterSize, TIMP018Output_LineDELAY_DELAY_ENABLE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018Output_LineDELAY_DELAY_VALUE, TIMP018Output_LineDELAY_DELAY_VALUE_MaxParameterSize, TIMP018Output_LineDELAY_DELAY_VALUE.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// One stringIndex is passed by ref to both reads, so the value read continues from
			// where the enable read left it; both results go through the setters and are clamped
			// and validated.
			int stringIndex = 0;
			// Convert.ToByte throws OverflowException for a number outside 0 to 255, before the
			// setter's clamp to 2 can apply.
			TIMP018Output_LineDELAY_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP018Output_LineDELAY_DELAY_ENABLE_MaxParameterSize));
			TIMP018Output_LineDELAY_DELAY_VALUE = C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP018Output_LineDELAY_DELAY_VALUE_MaxParameterSize);
		}

		/// <summary>
		/// Calling it with no argument switches notifications back on; it changes no stored value.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
 
        protected bool IsValidTIMP018Output_LineDELAY_DELAY_ENABLE(byte timp018output_linedelay_delay_enable)
        {
			bool isValid = true;

			// Accepts 0, 1 and 2; the setter's clamp already keeps written values in this range.
			if(timp018output_linedelay_delay_enable < 0 ||
				timp018output_linedelay_delay_enable > 2){
				isValid = false;
			}
			else if(timp018output_linedelay_delay_enable % 1 != 0 &&
				timp018output_linedelay_delay_enable != 2){
				isValid = false;
			}
			return isValid;
		}
 
        protected bool IsValidTIMP018Output_LineDELAY_DELAY_VALUE(decimal timp018output_linedelay_delay_value)
        {
			bool isValid = true;

			// Scales to thousandths and rounds with Convert.ToInt64 so the range and step checks
			// work on whole numbers: 0 to 250000 in steps of 500, that is 0.5, with 250000 itself
			// always accepted.
			if(Convert.ToInt64(timp018output_linedelay_delay_value * 1000) < Convert.ToInt64(0.000m) ||
				Convert.ToInt64(timp018output_linedelay_delay_value * 1000) > Convert.ToInt64(250000.000m)){
				isValid = false;
			}
			else if(Convert.ToInt64(timp018output_linedelay_delay_value * 1000) % Convert.ToInt64(500.000m) != 0 &&
				timp018output_linedelay_delay_value != 250.000m){
				isValid = false;
			}
			return isValid;
		}
 
        protected bool IsValidID(UInt32 id)
        {
			bool isValid = true;

			if(id < 0 ||
				id > 0xFFFFFF00){
				isValid = false;
			}
			else if(id % 1 != 0 &&
				id != 0xFFFFFF00){
				isValid = false;
			}
			return isValid;
		}
 
        protected bool IsValidRmrLabel(String rmrlabel)
        {
			bool isValid = true;

			// An empty string is valid; only null or more than 255 characters fails.
			if(rmrlabel == null ||
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255){
				isValid = false;
			}
			return isValid;
		}
 
        protected bool IsValidRmrType(String rmrtype)
        {
			bool isValid = true;

			if(rmrtype == null ||
				rmrtype.Length < 0 ||
				rmrtype.Length > 255){
				isValid = false;
			}
			return isValid;
		}
 
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when no handler is attached or notifications are off, so setters can call
        /// it without checking.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        
	}
}
