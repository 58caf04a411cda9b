/*
 * Models one speaker channel pairing record: a channel and a reference channel, each limited to 0
 * to 999, plus an ID and two free-text strings, all kept in a private struct and exposed through
 * notifying properties. Apart from the constructor's initial empty strings, every write goes
 * through the property setters, including writes from SetDefaultValues, SetValues and payload
 * parsing. Clamping and validation therefore always apply, and PropertyChanged fires while
 * notifications are enabled. The output methods turn the two channels into comma-separated config
 * lines under sub-block 8, macro strings and a command payload, and SetEPACommandPayload reads
 * that payload back in the same field order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CHUD001CTH_Beamforming_SpeakerEBUSS: INotifyPropertyChanged
	{
		#region private structure

		/// <summary>
		/// The single backing store for all five properties. Getters read it directly and Equals
		/// compares its members, so a new property needs a field here and a matching term in
		/// Equals.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD001CTH_Beamforming_SpeakerEBUSS
		{
            public ushort HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN;
            public ushort HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
		}
		#endregion

		#region constructor, destructor
		/// <summary>
		/// As a struct it starts zeroed with null strings, which is why the constructor assigns the
		/// strings before anything else.
		/// </summary>
		SHUD001CTH_Beamforming_SpeakerEBUSS _HUD001CTH_Beamforming_SpeakerEBUSS;

		protected List<XElement> _UnknownNodes = new List<XElement>();

		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, every setter skips its PropertyChanged call; it is changed through
		/// SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		public CHUD001CTH_Beamforming_SpeakerEBUSS()
		{
			// Sets the strings directly, bypassing the setters, so they are never null even if an
			// override of the virtual SetDefaultValues leaves them unset.
			_HUD001CTH_Beamforming_SpeakerEBUSS.RmrLabel = "";
			_HUD001CTH_Beamforming_SpeakerEBUSS.RmrType = "";
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the parameterless constructor first so defaults are in place, then copies each
		/// value through the setters; a null source throws NullReferenceException inside SetValues.
		/// </summary>
		public CHUD001CTH_Beamforming_SpeakerEBUSS(CHUD001CTH_Beamforming_SpeakerEBUSS hud001cth_beamforming_speakerebuss)
			:this()
		{
			SetValues(hud001cth_beamforming_speakerebuss);
		}

		~CHUD001CTH_Beamforming_SpeakerEBUSS()
		{
		}
		#endregion // constructor, destructor

		#region Public properties

        public UInt16 HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN
        { 
            get { return _HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN; }
            // Only a value different from the stored one is processed. It is capped at 999 and
            // stored if the range check passes, so 1500 becomes 999. PropertyChanged is raised
            // whether or not the stored value changed, as long as notifications are on.
            set
            {
                if(value != _HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN)
                {
                    UInt16 tmp = value;
                    if(tmp > 999)
                    { 
                        tmp = 999;
                    }

                    if(tmp < 0)
                    { 
                        tmp = 0;
                    }

                    if(IsValidHUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN(tmp))
                    {
                        _HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN");
                }
            }
        }

        public UInt16 HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN
        { 
            get { return _HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN; }
            // Same cap and check as the channel setter: 1000 is stored as 999, and 42 is stored as
            // 42.
            set
            {
                if(value != _HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN)
                {
                    UInt16 tmp = value;
                    if(tmp > 999)
                    { 
                        tmp = 999;
                    }

                    if(tmp < 0)
                    { 
                        tmp = 0;
                    }

                    if(IsValidHUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN(tmp))
                    {
                        _HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN");
                }
            }
        }

        public UInt32 ID
        { 
            get { return _HUD001CTH_Beamforming_SpeakerEBUSS.ID; }
            // Values above 4294967040 are capped to that bound before the check, so the stored ID
            // never exceeds it.
            set
            {
                if(value != _HUD001CTH_Beamforming_SpeakerEBUSS.ID)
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
                        _HUD001CTH_Beamforming_SpeakerEBUSS.ID = tmp;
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
            get { return _HUD001CTH_Beamforming_SpeakerEBUSS.RmrLabel; }
            // A null value or one longer than 255 characters fails IsValidRmrLabel and is dropped,
            // leaving the old text in place; nothing is truncated. The notification still fires.
            set
            {
                if(value != _HUD001CTH_Beamforming_SpeakerEBUSS.RmrLabel)
                {
                    string tmp = value;


                    if(IsValidRmrLabel(tmp))
                    {
                        _HUD001CTH_Beamforming_SpeakerEBUSS.RmrLabel = tmp;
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
            get { return _HUD001CTH_Beamforming_SpeakerEBUSS.RmrType; }
            // Same rule as RmrLabel: a null value or one over 255 characters is ignored and the
            // previous value is kept.
            set
            {
                if(value != _HUD001CTH_Beamforming_SpeakerEBUSS.RmrType)
                {
                    string tmp = value;


                    if(IsValidRmrType(tmp))
                    {
                        _HUD001CTH_Beamforming_SpeakerEBUSS.RmrType = tmp;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

		/// <summary>
		/// ParameterNumber is the number written after the sub-block in config lines and matched in
		/// GetEPAMacroString. MaxParameterSize feeds GetEPAPayloadLength and the payload encoder.
		/// ID, RmrLabel and RmrType have size 0, so they add nothing to the payload length.
		/// </summary>
		public static UInt32 HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN_ParameterNumber { get { return 1; } }

		public static UInt32 HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize { get { return 5; } }

		public static UInt32 HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN_PropertyID { get { return 4181; } }

		public static UInt32 HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber { get { return 2; } }

		public static UInt32 HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize { get { return 5; } }

		public static UInt32 HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_PropertyID { get { return 4182; } }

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
		/// Resets each field through its setter, so every field raises a notification unless
		/// notifications are turned off. The method is virtual and called from the constructor, so
		/// an override runs before a derived constructor body does.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN = 0;
            HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
		}

		/// <summary>
		/// Copies field by field through the setters in declaration order, so the target's own
		/// clamping and validation apply again.
		/// </summary>
		public void SetValues(CHUD001CTH_Beamforming_SpeakerEBUSS hud001cth_beamforming_speakerebuss)
		{
            HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN = hud001cth_beamforming_speakerebuss.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN;
            HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = hud001cth_beamforming_speakerebuss.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN;
            ID = hud001cth_beamforming_speakerebuss.ID;
            RmrLabel = hud001cth_beamforming_speakerebuss.RmrLabel;
            RmrType = hud001cth_beamforming_speakerebuss.RmrType;
		}

		/// <summary>
		/// Compares the raw stored values of all five fields, with strings compared by content; a
		/// null or differently typed argument returns false.
		/// </summary>
		public override bool Equals(object other)
		{
            if(other is CHUD001CTH_Beamforming_SpeakerEBUSS == false) return false;

            CHUD001CTH_Beamforming_SpeakerEBUSS hud001cth_beamforming_speakerebuss = (CHUD001CTH_Beamforming_SpeakerEBUSS)other;

            return _HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN == hud001cth_beamforming_speakerebuss._HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN &&
                   _HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN == hud001cth_beamforming_speakerebuss._HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN &&
                   _HUD001CTH_Beamforming_SpeakerEBUSS.ID == hud001cth_beamforming_speakerebuss._HUD001CTH_Beamforming_SpeakerEBUSS.ID &&
                   _HUD001CTH_Beamforming_SpeakerEBUSS.RmrLabel == hud001cth_beamforming_speakerebuss._HUD001CTH_Beamforming_SpeakerEBUSS.RmrLabel &&
                   _HUD001CTH_Beamforming_SpeakerEBUSS.RmrType == hud001cth_beamforming_speakerebuss._HUD001CTH_Beamforming_SpeakerEBUSS.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Tests the fields in declaration order and returns true as soon as any single field
		/// passes its check; it returns false only if all five fail.
		/// </summary>
		public virtual bool IsValid()
		{
            bool isValid = false;

            if(IsValidHUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN(_HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN))
                isValid = true;
            else if(IsValidHUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN(_HUD001CTH_Beamforming_SpeakerEBUSS.HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN))
                isValid = true;
            else if(IsValidID(_HUD001CTH_Beamforming_SpeakerEBUSS.ID))
                isValid = true;
            else if(IsValidRmrLabel(_HUD001CTH_Beamforming_SpeakerEBUSS.RmrLabel))
                isValid = true;
            else if(IsValidRmrType(_HUD001CTH_Beamforming_SpeakerEBUSS.RmrType))
                isValid = true;

            return isValid;
		}

		/// <summary>
		/// Builds a prefix of version, ID and a trailing comma, for example "8,5," for ID 5, then
		/// lets the overload append one line per channel. It appends to configString rather than
		/// replacing it, so the caller clears configString first when a fresh result is needed.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
            UInt16 versionNumber;
			versionNumber = 8;

			string configBeginning = "";
            string delimitChar = "";
            
            delimitChar = ",";

            configBeginning = versionNumber + delimitChar + ID + delimitChar;
            GetEPAConfigString(configBeginning, ref configString);
		}


		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            string delimitChar = "";
                
            delimitChar = ",";
            // Each line is the prefix, sub-block 8, the parameter number, the value and CRLF. With
            // prefix "8,5,", channel 12 and reference channel 3, the two lines are "8,5,8,1,12"
            // and "8,5,8,2,3".
            configString += configBeginning + "8" + delimitChar + (UInt32)1 + delimitChar + HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN + "" + "\r\n";
            configString += configBeginning + "8" + delimitChar + (UInt32)2 + delimitChar + HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN + "" + "\r\n";

		}


		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString, giving "8,&lt;ID&gt;", for
		/// example "8,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            string delimitChar = "";
			delimitChar = ",";

			configString = "8" + delimitChar + ID;
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
            // Cleared first, so any request other than sub-block 8 with parameter 1 or 2 returns
            // an empty string.
            macrostring = string.Empty;
            string delimitChar = "";
            delimitChar = ",";

            string valstring = string.Empty;

            valstring = prefix + delimitChar + subBlockNumber + delimitChar + parameterNumber + delimitChar;

			switch (subBlockNumber)
			{
				case 8:
					switch (parameterNumber)
					{
						case 1:
							// The result is just the prefix and the value: prefix "M" with channel
							// 12 gives "M,12".
							macrostring = prefix + delimitChar + HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN;
							return;
						case 2:
							macrostring = prefix + delimitChar + HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN;
							return;
					}
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            // Sums the maximum sizes, 5 + 5 + 0 = 10, and returns the total as the decimal text
            // "10".
            UInt32 payloadlen = HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize +
                      HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize +
                      ID_MaxParameterSize;
            payloadLength = payloadlen + "";
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{

            // Writes the channel first, then the reference channel. Each value is passed with its
            // maximum size of 5 and its current digit count, for example 3 for 999.
            // SetEPACommandPayload reads in this same order, so the two methods must change
            // together.
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN, HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize, HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN, HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize, HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length);


		}

		public virtual void SetEPACommandPayload(string payload)
		{
            // One position index is passed by reference to both reads, in the same order the
            // payload was written.
            int curI = 0;

            // The parsed number goes through the setter, so anything above 999 is capped to 999.
            HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref curI, HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize));
            HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref curI, HUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize));
		}

		/// <summary>
		/// Passing false silences the notifications of all setters; the default argument turns them
		/// back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#region isvalid

		/// <summary>
		/// Accepts values from 0 through 999 inclusive.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_CHAN (UInt16 hud001cth_beamforming_speakerebuss_ebuss_chan)
		{
			bool isValid = true;
			
			if(hud001cth_beamforming_speakerebuss_ebuss_chan < 0  ||  hud001cth_beamforming_speakerebuss_ebuss_chan > 999) {  isValid = false; }
            else if(hud001cth_beamforming_speakerebuss_ebuss_chan % 1 != 0 && hud001cth_beamforming_speakerebuss_ebuss_chan != 999) {  isValid = false; }


			return isValid;
		}

		protected bool IsValidHUD001CTH_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN (UInt16 hud001cth_beamforming_speakerebuss_ebuss_ref_chan)
		{
			bool isValid = true;
			
			if(hud001cth_beamforming_speakerebuss_ebuss_ref_chan < 0  ||  hud001cth_beamforming_speakerebuss_ebuss_ref_chan > 999) {  isValid = false; }
            else if(hud001cth_beamforming_speakerebuss_ebuss_ref_chan % 1 != 0 && hud001cth_beamforming_speakerebuss_ebuss_ref_chan != 999) {  isValid = false; }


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
		/// Rejects null and strings over 255 characters; an empty string is valid.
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
        /// Checks the flag here as well as in the setters, so other callers also respect it.
        /// Nothing is raised when no handler is attached.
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
