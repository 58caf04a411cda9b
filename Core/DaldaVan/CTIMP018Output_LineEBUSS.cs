/*
 * Holds one reference channel number for an output line, plus an ID and two free-text strings, in
 * a private struct that the public properties read and write. Each setter clamps the value, stores
 * it only if its IsValid method accepts it, and raises PropertyChanged unless SetSendNotification
 * turned notifications off. The EPA methods render the channel as text for sub-block 10, parameter
 * 2: a config line, a macro value, a payload length and a command payload, which
 * SetEPACommandPayload parses back through the same setter. Equals compares the struct fields
 * directly.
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
	public class CTIMP018Output_LineEBUSS : INotifyPropertyChanged
	{
		/// <summary>
		/// Single store for the channel, ID and strings; properties, Equals and IsValid all read
		/// it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		struct STIMP018Output_LineEBUSS
		{
			public UInt16 TIMP018Output_LineEBUSS_EBUSS_REF_CHAN;

			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
		STIMP018Output_LineEBUSS _TIMP018Output_LineEBUSS;

		public CTIMP018Output_LineEBUSS()
		{
			// Empty strings here keep the struct free of null before SetDefaultValues writes the
			// defaults through the setters.
			_TIMP018Output_LineEBUSS.RmrLabel = string.Empty;
			_TIMP018Output_LineEBUSS.RmrType = string.Empty;
   
			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are set first by this(), then every source value is copied through the setters
		/// and re-checked; a null source throws NullReferenceException.
		/// </summary>
		public CTIMP018Output_LineEBUSS(CTIMP018Output_LineEBUSS timp018output_lineebuss) : this()
		{
			SetValues(timp018output_lineebuss);
		}

		~CTIMP018Output_LineEBUSS()
		{
			
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// While false, setters still store values but neither they nor OnPropertyChanged raise an
		/// event.
		/// </summary>
		protected bool _SendNotification = true;

		public UInt16 TIMP018Output_LineEBUSS_EBUSS_REF_CHAN
		{
			get
			{
				return _TIMP018Output_LineEBUSS.TIMP018Output_LineEBUSS_EBUSS_REF_CHAN;
			}
			set
			{
				if (value != _TIMP018Output_LineEBUSS.TIMP018Output_LineEBUSS_EBUSS_REF_CHAN)
				{
					UInt16 value_new = value;

					// Out-of-range channels are clamped, not rejected. Example: 1500 becomes 999,
					// which the validator accepts, so 999 is stored.
					if (value_new > 999)
					{
						value_new = 999;
					}
					if (value_new < 0)
					{
						value_new = 0;
					}

					if (IsValidTIMP018Output_LineEBUSS_EBUSS_REF_CHAN(value_new))
					{
						_TIMP018Output_LineEBUSS.TIMP018Output_LineEBUSS_EBUSS_REF_CHAN = value_new;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP018Output_LineEBUSS_EBUSS_REF_CHAN");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return _TIMP018Output_LineEBUSS.ID;
			}
			set
			{
				if (value != _TIMP018Output_LineEBUSS.ID)
				{
					UInt32 value_new = value;

					// IDs above 0xFFFFFF00 are clamped to it.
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
						_TIMP018Output_LineEBUSS.ID = value_new;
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
				return _TIMP018Output_LineEBUSS.RmrLabel;
			}
			set
			{
				if (value != _TIMP018Output_LineEBUSS.RmrLabel)
				{
					String value_new = value;

					// A null label or one over 255 characters keeps the old label; the
					// notification below fires either way.
					if (IsValidRmrLabel(value_new))
					{
						_TIMP018Output_LineEBUSS.RmrLabel = value_new;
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
				return _TIMP018Output_LineEBUSS.RmrType;
			}
			set
			{
				if (value != _TIMP018Output_LineEBUSS.RmrType)
				{
					String value_new = value;

					if (IsValidRmrType(value_new))
					{
						_TIMP018Output_LineEBUSS.RmrType = value_new;
					}
				}

				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// The channel is parameter 2 of sub-block 10 with a payload width of 5.
		/// </summary>
		public static uint TIMP018Output_LineEBUSS_EBUSS_REF_CHAN_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint TIMP018Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static uint TIMP018Output_LineEBUSS_EBUSS_REF_CHAN_PropertyID
		{
			get
			{
				return 564;
			}
		}
		/// <summary>
		/// ID and both strings have width 0, so the payload length comes from the channel alone.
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
		/// Goes through the setters, so each default is validated and notifies like any other
		/// write.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018Output_LineEBUSS_EBUSS_REF_CHAN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copy values from another object into this object
		/// </summary>
		/// <param name="timp018output_lineebuss">Source object to take values from</param>
		public void SetValues(CTIMP018Output_LineEBUSS timp018output_lineebuss)
		{
			TIMP018Output_LineEBUSS_EBUSS_REF_CHAN = timp018output_lineebuss.TIMP018Output_LineEBUSS_EBUSS_REF_CHAN;
			ID = timp018output_lineebuss.ID;
			RmrLabel = timp018output_lineebuss.RmrLabel;
			RmrType = timp018output_lineebuss.RmrType;
		}

		/// <summary>
		/// Check if content of this object is equal to another object
		/// </summary>
		/// <param name="other">Other object to check equality for</param>
		public override bool Equals(object other)
		{
			// Compares the struct fields directly; strings are compared by content.
			if(other is CTIMP018Output_LineEBUSS &&
				this._TIMP018Output_LineEBUSS.TIMP018Output_LineEBUSS_EBUSS_REF_CHAN == ((CTIMP018Output_LineEBUSS)other)._TIMP018Output_LineEBUSS.TIMP018Output_LineEBUSS_EBUSS_REF_CHAN &&
				this._TIMP018Output_LineEBUSS.ID == ((CTIMP018Output_LineEBUSS)other)._TIMP018Output_LineEBUSS.ID &&
				this._TIMP018Output_LineEBUSS.RmrLabel == ((CTIMP018Output_LineEBUSS)other)._TIMP018Output_LineEBUSS.RmrLabel &&
				this._TIMP018Output_LineEBUSS.RmrType == ((CTIMP018Output_LineEBUSS)other)._TIMP018Output_LineEBUSS.RmrType)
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
			if (IsValidTIMP018Output_LineEBUSS_EBUSS_REF_CHAN(_TIMP018Output_LineEBUSS.TIMP018Output_LineEBUSS_EBUSS_REF_CHAN) == false &&
				IsValidID(_TIMP018Output_LineEBUSS.ID) == false &&
				IsValidRmrLabel(_TIMP018Output_LineEBUSS.RmrLabel) == false &&
				IsValidRmrType(_TIMP018Output_LineEBUSS.RmrType) == false)
			{
				return false;
			}

			return true;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Example: ID 7 and channel 42 give "10,7,10,2,42\r\n", appended to configString.
			string configBeginning = string.Format("{0},{1},", (ushort)(10), ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces; the configBeginning overload lets a caller choose
			// another prefix.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(10), (ushort)(2), TIMP018Output_LineEBUSS_EBUSS_REF_CHAN);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with just "10,<ID>".
			configString = string.Format("{0},{1}", (ushort)(10), ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so every pair except sub-block 10, parameter 2 yields an empty
			// string.
			macrostring = string.Empty;

			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// EBUSS_REF_CHAN
			if (subBlockNumber == 10)
			{
				if (parameterNumber == 2)
				{
					macrostring = string.Format("{0},{1}", prefix, TIMP018Output_LineEBUSS_EBUSS_REF_CHAN);
					return;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 5 + 0 = 5, returned as the text "5".
			uint val = TIMP018Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize +
					ID_MaxParameterSize;

			payloadLength = string.Format("{0}", val);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The channel is passed to C1Packet with width 5 and the length of its own text, and
			// appended to the existing payload.
			payload += C1Packet.ConvertNumberToString(TIMP018Output_LineEBUSS_EBUSS_REF_CHAN, TIMP018Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP018Output_LineEBUSS_EBUSS_REF_CHAN.ToString().Length);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// The payload is read from index 0 for one field of width 5.
			int stringIndex = 0;
			// Convert.ToUInt16 throws OverflowException outside 0 to 65535; values from 1000 up
			// are then clamped to 999 by the setter.
			TIMP018Output_LineEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP018Output_LineEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
		}

		/// <summary>
		/// With no argument this turns notifications back on; stored values are untouched.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
 
        protected bool IsValidTIMP018Output_LineEBUSS_EBUSS_REF_CHAN(UInt16 timp018output_lineebuss_ebuss_ref_chan)
        {
			bool isValid = true;

			// Accepts 0 to 999, the same range the setter clamps to.
			if(timp018output_lineebuss_ebuss_ref_chan < 0 ||
				timp018output_lineebuss_ebuss_ref_chan > 999){
				isValid = false;
			}
			else if(timp018output_lineebuss_ebuss_ref_chan % 1 != 0 &&
				timp018output_lineebuss_ebuss_ref_chan != 999){
				isValid = false;
			}
			return isValid;
		}
 
        protected bool IsValidID(UInt32 id)
        {
			bool isValid = true;

			// Accepts 0 to 0xFFFFFF00, matching the setter's clamp.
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

			// Empty is valid; null or more than 255 characters is not.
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
        protected virtual void OnPropertyChanged(string name)
        {
            // No event without subscribers or while notifications are off.
            if (PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        
	}
}
