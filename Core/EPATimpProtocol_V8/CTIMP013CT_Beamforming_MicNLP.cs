/*
 * Holds one one-byte setting limited to 0 through 3, a numeric ID and two label strings, and
 * converts them to and from this protocol layer's text forms under sub-block number 4. All writes
 * go through the property setters, including writes from the constructors, SetValues and
 * SetEPACommandPayload. The setters clamp the number, ignore out-of-range strings and raise
 * PropertyChanged while notifications are enabled. The config, group and macro methods produce
 * text. Only the setting value travels in the command payload, and GetEPAPayloadLength reports its
 * width.
 */
using System;
using PelreTix;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	public class CTIMP013CT_Beamforming_MicNLP : INotifyPropertyChanged
	{
        #region Fields
        

		/// <summary>
		/// Single backing store that every getter reads and every setter writes. The layout
		/// attribute fixes field order with 1-byte packing.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013CT_Beamforming_MicNLP
		{
			public byte TIMP013CT_Beamforming_MicNLP_NLP_SETTING;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

        private STIMP013CT_Beamforming_MicNLP _TIMP013CT_Beamforming_MicNLP;


		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

        #endregion

        #region Constructors

		public CTIMP013CT_Beamforming_MicNLP()
		{
			// Gives the strings a non-null starting value, since the struct's strings default to
			// null.
			_TIMP013CT_Beamforming_MicNLP.RmrLabel = string.Empty;
			_TIMP013CT_Beamforming_MicNLP.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Applies defaults through the parameterless constructor, then copies the source through
		/// the setters so its values are clamped and checked. A null source throws inside
		/// SetValues.
		/// </summary>
		public CTIMP013CT_Beamforming_MicNLP(CTIMP013CT_Beamforming_MicNLP timp013ct_beamforming_micnlp) : this()
		{
			SetValues(timp013ct_beamforming_micnlp);
		}

        ~CTIMP013CT_Beamforming_MicNLP()
		{
		}
		#endregion

		#region Properties
		public byte TIMP013CT_Beamforming_MicNLP_NLP_SETTING
		{
			get
			{
				return _TIMP013CT_Beamforming_MicNLP.TIMP013CT_Beamforming_MicNLP_NLP_SETTING;
			}
			// Values above 3 are stored as 3, so 7 becomes 3, and the clamped value always passes
			// the validator. PropertyChanged is raised whenever _SendNotification is true, even if
			// the value did not change.
			set {
                if (value != _TIMP013CT_Beamforming_MicNLP.TIMP013CT_Beamforming_MicNLP_NLP_SETTING)
                {
                    byte timp013ct_beamforming_micnlp_nlp_setting = (value > 3) ? (byte)3 : value; timp013ct_beamforming_micnlp_nlp_setting = (timp013ct_beamforming_micnlp_nlp_setting < 0) ? (byte)0 : timp013ct_beamforming_micnlp_nlp_setting;
                    if (IsValidTIMP013CT_Beamforming_MicNLP_NLP_SETTING(timp013ct_beamforming_micnlp_nlp_setting)) { _TIMP013CT_Beamforming_MicNLP.TIMP013CT_Beamforming_MicNLP_NLP_SETTING = timp013ct_beamforming_micnlp_nlp_setting; }
                }
                if (_SendNotification) { OnPropertyChanged("TIMP013CT_Beamforming_MicNLP_NLP_SETTING"); }
            }
		}
		public uint ID
		{
			get
			{
				return _TIMP013CT_Beamforming_MicNLP.ID;
			}
			// Values above 4294967040 are stored as 4294967040. The ID appears in config and group
			// strings but not in the payload.
			set {
                if (value != _TIMP013CT_Beamforming_MicNLP.ID)
                {
                    uint id = (value > 4294967040) ? 4294967040 : value; id = (id < 0) ? 0 : id;
                    if (IsValidID(id)) { _TIMP013CT_Beamforming_MicNLP.ID = id; }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP013CT_Beamforming_MicNLP.RmrLabel;
			}
			// Null or longer than 255 characters leaves the old value in place, though the
			// notification still fires.
			set {
                if (value != _TIMP013CT_Beamforming_MicNLP.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel)) { _TIMP013CT_Beamforming_MicNLP.RmrLabel = rmrlabel; }
                }
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
		}
		public string RmrType
		{
			get
			{
				return _TIMP013CT_Beamforming_MicNLP.RmrType;
			}
			set {
                if (value != _TIMP013CT_Beamforming_MicNLP.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype)) { _TIMP013CT_Beamforming_MicNLP.RmrType = rmrtype; }
                }
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
		}
        #endregion

        #region Static Properties
        /// <summary>
        /// The parameter number 1 matches the index written by GetEPAConfigString and matched in
        /// GetEPAMacroString. The size 3 is the width the payload methods and GetEPAPayloadLength
        /// use.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicNLP_NLP_SETTING_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP013CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize
        {
            get { return 3; }
        }
		public static uint TIMP013CT_Beamforming_MicNLP_NLP_SETTING_PropertyID
        {
            get { return 3059; }
        }
        /// <summary>
        /// Zero sizes mean the ID and strings add nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
		public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
		public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
		public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }
        #endregion

        #region Methods
		/// <summary>
		/// The setting defaults to 1, not 0. Assigning through the setters applies the same
		/// clamping as any input.
		/// </summary>
		public virtual void SetDefaultValues()
		{					TIMP013CT_Beamforming_MicNLP_NLP_SETTING = 1;
					ID = 0;
					RmrLabel = "";
					RmrType = "";
		}

		/// <summary>
		/// Copies through the setters, raising one PropertyChanged per property while notifications
		/// are on.
		/// </summary>
		public void SetValues(CTIMP013CT_Beamforming_MicNLP timp013ct_beamforming_micnlp)
		{				TIMP013CT_Beamforming_MicNLP_NLP_SETTING = timp013ct_beamforming_micnlp.TIMP013CT_Beamforming_MicNLP_NLP_SETTING;
				ID = timp013ct_beamforming_micnlp.ID;
				RmrLabel = timp013ct_beamforming_micnlp.RmrLabel;
				RmrType = timp013ct_beamforming_micnlp.RmrType;
		}
		/// <summary>
		/// Equal when the setting, ID and both strings match, with strings compared by content.
		/// </summary>
		public override bool Equals (object other)
		{		return other is CTIMP013CT_Beamforming_MicNLP
						&& _TIMP013CT_Beamforming_MicNLP.TIMP013CT_Beamforming_MicNLP_NLP_SETTING == ((CTIMP013CT_Beamforming_MicNLP)other)._TIMP013CT_Beamforming_MicNLP.TIMP013CT_Beamforming_MicNLP_NLP_SETTING
						&& _TIMP013CT_Beamforming_MicNLP.ID == ((CTIMP013CT_Beamforming_MicNLP)other)._TIMP013CT_Beamforming_MicNLP.ID
						&& _TIMP013CT_Beamforming_MicNLP.RmrLabel == ((CTIMP013CT_Beamforming_MicNLP)other)._TIMP013CT_Beamforming_MicNLP.RmrLabel
						&& _TIMP013CT_Beamforming_MicNLP.RmrType == ((CTIMP013CT_Beamforming_MicNLP)other)._TIMP013CT_Beamforming_MicNLP.RmrType
					;
		}

		public override int GetHashCode()
		{		return base.GetHashCode(); }

		public virtual bool IsValid ()
		{		return false					|| IsValidTIMP013CT_Beamforming_MicNLP_NLP_SETTING(_TIMP013CT_Beamforming_MicNLP.TIMP013CT_Beamforming_MicNLP_NLP_SETTING)
					|| IsValidID(_TIMP013CT_Beamforming_MicNLP.ID)
					|| IsValidRmrLabel(_TIMP013CT_Beamforming_MicNLP.RmrLabel)
					|| IsValidRmrType(_TIMP013CT_Beamforming_MicNLP.RmrType)
				;
		}

		/// <summary>
		/// Builds the prefix "4,{ID},". For example, ID 7 with setting 2 appends "4,7,4,1,2\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{		string configBeginning = string.Format("{0},{1},", (ushort)4 ,ID);
				GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends a single CRLF-terminated line and keeps whatever configString already held.
		/// </summary>
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{		configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP013CT_Beamforming_MicNLP_NLP_SETTING);
		}

		/// <summary>
		/// Replaces configString instead of appending; ID 7 gives "4,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString (ref string configString)
		{		configString = string.Format("{0},{1}", (ushort)4, ID);
		}

   		/// <summary>
   		/// Only sub-block 4 with parameter 1 produces "prefix,value", such as "P,2". Every other
   		/// pair leaves macrostring empty.
   		/// </summary>
   		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{		macrostring = string.Empty;
				string groupPostfix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
				switch (subBlockNumber)
				{
					case (4):
						switch (parameterNumber)
						{
							case (1):
								macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicNLP_NLP_SETTING);
								break;
						}
						break;
				}


		}

   		/// <summary>
   		/// 3 + 0 = 3, returned as "3".
   		/// </summary>
   		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{		uint payloadSize = TIMP013CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize	+ ID_MaxParameterSize	;
				payloadLength = string.Format("{0}", payloadSize);
		}

		/// <summary>
		/// Appends the setting with its maximum width 3 and its current decimal digit count.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
					payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicNLP_NLP_SETTING, TIMP013CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize, TIMP013CT_Beamforming_MicNLP_NLP_SETTING.ToString().Length);
		}

		/// <summary>
		/// Reads one field from the start of the payload. Convert.ToByte throws if the number does
		/// not fit a byte, and the setter then clamps anything above 3.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int subLength = 0;
			TIMP013CT_Beamforming_MicNLP_NLP_SETTING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref subLength, TIMP013CT_Beamforming_MicNLP_NLP_SETTING_MaxParameterSize));
    	}

    	/// <summary>
    	/// When false, neither the setters nor OnPropertyChanged raise events, but values are still
    	/// stored.
    	/// </summary>
    	public virtual void SetSendNotification (bool send = true)
		{		_SendNotification = send;
		}
        #endregion

		#region Validation
		/// <summary>
		/// Accepts 0 through 3 inclusive.
		/// </summary>
		protected bool IsValidTIMP013CT_Beamforming_MicNLP_NLP_SETTING(byte timp013ct_beamforming_micnlp_nlp_setting)
		{	bool valid = true;
			if((timp013ct_beamforming_micnlp_nlp_setting < 0) || (timp013ct_beamforming_micnlp_nlp_setting > 3))
			{		valid = false;}
			else if (((timp013ct_beamforming_micnlp_nlp_setting) % 1 != 0) && (timp013ct_beamforming_micnlp_nlp_setting!=3))
			{ valid = false;}
			return valid;
		}

		protected bool IsValidID(uint id)
		{	bool valid = true;
			if((id < 0) || (id > 4294967040))
			{		valid = false;}
			else if (((id) % 1 != 0) && (id!=4294967040))
			{ valid = false;}
			return valid;
		}

		/// <summary>
		/// Rejects null and strings over 255 characters; empty is accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{		bool valid = true;
				if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				{	valid = false; }
				return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{		bool valid = true;
				if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
				{	valid = false; }
				return valid;
		}
		#endregion


		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Fires only with a handler attached and notifications enabled, so writes made during
		/// construction raise nothing.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{		if(PropertyChanged != null && _SendNotification)	{	PropertyChanged(this, new PropertyChangedEventArgs(name)); }
		}
	}
}
