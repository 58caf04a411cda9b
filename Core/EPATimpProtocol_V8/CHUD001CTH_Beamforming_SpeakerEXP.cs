/*
 * Models one expansion serial-number record: a serial string of at most 32 characters plus an ID
 * and two free-text strings, held in a private struct and exposed through notifying properties.
 * After construction, writes go through the setters, so invalid strings are dropped rather than
 * truncated, and PropertyChanged fires while notifications are enabled. The serial number is the
 * only field in the command payload: it is written as raw text and read back as a 32-character
 * slice. Config output uses version 9 together with the ID.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
	public class CHUD001CTH_Beamforming_SpeakerEXP: INotifyPropertyChanged
	{
		#region private structure

		/// <summary>
		/// Backing store for all four properties; getters read it directly and Equals compares its
		/// members.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001CTH_Beamforming_SpeakerEXP
		{
            public string HUD001CTH_Beamforming_SpeakerEXP_EXP_SN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
		}
		#endregion

		#region constructor, destructor
		/// <summary>
		/// Starts zeroed with null strings, so the constructor assigns empty strings before calling
		/// SetDefaultValues.
		/// </summary>
		SHUD001CTH_Beamforming_SpeakerEXP _HUD001CTH_Beamforming_SpeakerEXP;

		protected List<XElement> _UnknownNodes = new List<XElement>();

		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, setters skip PropertyChanged; it is toggled by SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		public CHUD001CTH_Beamforming_SpeakerEXP()
		{
			// Assigned directly, bypassing the setters, so no string is null even if an override
			// of the virtual SetDefaultValues leaves it unset.
			_HUD001CTH_Beamforming_SpeakerEXP.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN = "";
			_HUD001CTH_Beamforming_SpeakerEXP.RmrLabel = "";
			_HUD001CTH_Beamforming_SpeakerEXP.RmrType = "";
			SetDefaultValues();
		}

		/// <summary>
		/// The chained constructor sets the defaults, then values are copied through the setters; a
		/// null source throws NullReferenceException in SetValues.
		/// </summary>
		public CHUD001CTH_Beamforming_SpeakerEXP(CHUD001CTH_Beamforming_SpeakerEXP hud001cth_beamforming_speakerexp)
			:this()
		{
			SetValues(hud001cth_beamforming_speakerexp);
		}

		~CHUD001CTH_Beamforming_SpeakerEXP()
		{
		}
		#endregion // constructor, destructor

		#region Public properties

        public string HUD001CTH_Beamforming_SpeakerEXP_EXP_SN
        { 
            get { return _HUD001CTH_Beamforming_SpeakerEXP.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN; }
            set
            {
                // A different value is stored only if it is non-null and at most 32 characters
                // long. A 40-character serial is dropped and the old one kept. The notification
                // fires either way while notifications are on.
                if(value != _HUD001CTH_Beamforming_SpeakerEXP.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN)
                {
                    string tmp = value;


                    if(IsValidHUD001CTH_Beamforming_SpeakerEXP_EXP_SN(tmp))
                    {
                        _HUD001CTH_Beamforming_SpeakerEXP.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_SpeakerEXP_EXP_SN");
                }
            }
        }

        public UInt32 ID
        { 
            get { return _HUD001CTH_Beamforming_SpeakerEXP.ID; }
            set
            {
                // Values above 4294967040 are capped to that bound before validation.
                if(value != _HUD001CTH_Beamforming_SpeakerEXP.ID)
                {
                    UInt32 tmp = value;
                    if(tmp > 4294967040)
                    { 
                        tmp = 4294967040;
                    }

                    if(tmp < 0)
                    { 
                        tmp = 0;
                    }

                    if(IsValidID(tmp))
                    {
                        _HUD001CTH_Beamforming_SpeakerEXP.ID = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        { 
            get { return _HUD001CTH_Beamforming_SpeakerEXP.RmrLabel; }
            set
            {
                // A null value or one over 255 characters is ignored, keeping the previous text.
                if(value != _HUD001CTH_Beamforming_SpeakerEXP.RmrLabel)
                {
                    string tmp = value;


                    if(IsValidRmrLabel(tmp))
                    {
                        _HUD001CTH_Beamforming_SpeakerEXP.RmrLabel = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        { 
            get { return _HUD001CTH_Beamforming_SpeakerEXP.RmrType; }
            set
            {
                if(value != _HUD001CTH_Beamforming_SpeakerEXP.RmrType)
                {
                    string tmp = value;


                    if(IsValidRmrType(tmp))
                    {
                        _HUD001CTH_Beamforming_SpeakerEXP.RmrType = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

		/// <summary>
		/// The 32 here is both the validation limit and the slice width that SetEPACommandPayload
		/// reads. ID, RmrLabel and RmrType have size 0 and add nothing to the payload length.
		/// </summary>
		public static UInt32 HUD001CTH_Beamforming_SpeakerEXP_EXP_SN_ParameterNumber { get { return 1; } }

		public static UInt32 HUD001CTH_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize { get { return 32; } }

		public static UInt32 HUD001CTH_Beamforming_SpeakerEXP_EXP_SN_PropertyID { get { return 4183; } }

		public static UInt32 ID_ParameterNumber { get { return 0; } }

		public static UInt32 ID_MaxParameterSize { get { return 0; } }

		public static UInt32 ID_PropertyID { get { return 5480; } }

		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }

		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }

		public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

		public static UInt32 RmrType_ParameterNumber { get { return 0; } }

		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }

		public static UInt32 RmrType_PropertyID { get { return 65539; } }


		#endregion


		/// <summary>
		/// Resets each field through its setter, so each field raises PropertyChanged unless
		/// notifications are off.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            HUD001CTH_Beamforming_SpeakerEXP_EXP_SN = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
		}

		public void SetValues(CHUD001CTH_Beamforming_SpeakerEXP hud001cth_beamforming_speakerexp)
		{
            HUD001CTH_Beamforming_SpeakerEXP_EXP_SN = hud001cth_beamforming_speakerexp.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN;
            ID = hud001cth_beamforming_speakerexp.ID;
            RmrLabel = hud001cth_beamforming_speakerexp.RmrLabel;
            RmrType = hud001cth_beamforming_speakerexp.RmrType;
		}

		/// <summary>
		/// Compares the stored values of all four fields, with strings compared by content; a null
		/// or differently typed argument yields false.
		/// </summary>
		public override bool Equals(object other)
		{
            if(other is CHUD001CTH_Beamforming_SpeakerEXP == false) return false;

            CHUD001CTH_Beamforming_SpeakerEXP hud001cth_beamforming_speakerexp = (CHUD001CTH_Beamforming_SpeakerEXP)other;

            return _HUD001CTH_Beamforming_SpeakerEXP.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN == hud001cth_beamforming_speakerexp._HUD001CTH_Beamforming_SpeakerEXP.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN &&
                   _HUD001CTH_Beamforming_SpeakerEXP.ID == hud001cth_beamforming_speakerexp._HUD001CTH_Beamforming_SpeakerEXP.ID &&
                   _HUD001CTH_Beamforming_SpeakerEXP.RmrLabel == hud001cth_beamforming_speakerexp._HUD001CTH_Beamforming_SpeakerEXP.RmrLabel &&
                   _HUD001CTH_Beamforming_SpeakerEXP.RmrType == hud001cth_beamforming_speakerexp._HUD001CTH_Beamforming_SpeakerEXP.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any single field passes its check; it returns false only if all
		/// four fail.
		/// </summary>
		public virtual bool IsValid()
		{
            bool isValid = false;

            if(IsValidHUD001CTH_Beamforming_SpeakerEXP_EXP_SN(_HUD001CTH_Beamforming_SpeakerEXP.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN))
                isValid = true;
            else if(IsValidID(_HUD001CTH_Beamforming_SpeakerEXP.ID))
                isValid = true;
            else if(IsValidRmrLabel(_HUD001CTH_Beamforming_SpeakerEXP.RmrLabel))
                isValid = true;
            else if(IsValidRmrType(_HUD001CTH_Beamforming_SpeakerEXP.RmrType))
                isValid = true;

            return isValid;
		}

		/// <summary>
		/// Builds "9,&lt;ID&gt;,", for example "9,7," for ID 7, and passes it with configString by
		/// reference to the virtual two-argument overload.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
            UInt16 versionNumber;
			versionNumber = 9;

			string configBeginning = "";
            string delimitChar = "";
            
            delimitChar = ",";

            configBeginning = versionNumber + delimitChar + ID + delimitChar;
            GetEPAConfigString(configBeginning, ref configString);
		}


		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}


		/// <summary>
		/// Overwrites configString with "9,&lt;ID&gt;", for example "9,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            string delimitChar = "";
			delimitChar = ",";

			configString = "9" + delimitChar + ID;
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
            // Cleared before the switch, so a caller never gets back the value it passed in.
            macrostring = string.Empty;
            string delimitChar = "";
            delimitChar = ",";

            string valstring = string.Empty;

            valstring = prefix + delimitChar + subBlockNumber + delimitChar + parameterNumber + delimitChar;

			switch (subBlockNumber)
			{
				case 9:
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            // Sums 32 + 0 and returns the total as the text "32".
            UInt32 payloadlen = HUD001CTH_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize +
                      ID_MaxParameterSize;
            payloadLength = payloadlen + "";
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{

            // The serial is appended as it is, without padding, so its length in the payload
            // equals its current length.
            payload += HUD001CTH_Beamforming_SpeakerEXP_EXP_SN;


		}

		public virtual void SetEPACommandPayload(string payload)
		{
            int curI = 0;

            // Reads exactly 32 characters from the start and strips NUL characters from both ends,
            // so "AB12" followed by 28 NULs becomes "AB12". A payload shorter than 32 characters
            // makes Substring throw ArgumentOutOfRangeException.
            HUD001CTH_Beamforming_SpeakerEXP_EXP_SN = payload.Substring(curI, (int)HUD001CTH_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize).Trim('\0'); curI += (int)HUD001CTH_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize;
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#region isvalid

		/// <summary>
		/// Rejects null and anything over 32 characters; an empty string is valid.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_SpeakerEXP_EXP_SN (string hud001cth_beamforming_speakerexp_exp_sn)
		{
			bool isValid = true;
			
			if(hud001cth_beamforming_speakerexp_exp_sn == null  ||  hud001cth_beamforming_speakerexp_exp_sn.Length < 0  ||  hud001cth_beamforming_speakerexp_exp_sn.Length > 32) {  isValid = false; }


			return isValid;
		}

		/// <summary>
		/// Accepts IDs up to and including 4294967040.
		/// </summary>
		protected bool IsValidID (UInt32 id)
		{
			bool isValid = true;
			
			if(id < 0  ||  id > 4294967040) {  isValid = false; }
            else if(id % 1 != 0 && id != 4294967040) {  isValid = false; }


			return isValid;
		}

		/// <summary>
		/// A null value or one over 255 characters fails; an empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel (string rmrlabel)
		{
			bool isValid = true;
			
			if(rmrlabel == null  ||  rmrlabel.Length < 0  ||  rmrlabel.Length > 255) {  isValid = false; }


			return isValid;
		}

		protected bool IsValidRmrType (string rmrtype)
		{
			bool isValid = true;
			
			if(rmrtype == null  ||  rmrtype.Length < 0  ||  rmrtype.Length > 255) {  isValid = false; }


			return isValid;
		}
		#endregion

        #region Property Changed

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and the flag is on, checking the flag a
        /// second time after the setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
