/*
 * Keeps a serial-number string, a 0/1 flag, a numeric ID and two free-text fields for sub-block
 * 12, and moves them between property setters, text config lines and a fixed-width command
 * payload. Apart from the constructor's first lines, each write goes through a property setter.
 * The setter clamps or rejects out-of-range input, stores the result in one private struct, then
 * raises PropertyChanged unless _SendNotification is off. The constructor fills defaults through
 * those same setters, SetValues and the copy constructor copy property by property, and Equals
 * compares the stored struct fields. GetEPACommandPayload writes the serial and then the flag, and
 * SetEPACommandPayload reads them back in that order, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;
namespace DaldaVan
{
    /// <summary>
    /// A setter raises PropertyChanged whenever notifications are on, even if the value was
    /// unchanged or rejected, so listeners must tolerate repeats.
    /// </summary>
    public class CTIMP018D20Microphone_ExpEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for the five public properties; outside the constructor's first
        /// lines, only the property setters write to it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018D20Microphone_ExpEXP
        {
            public string TIMP018D20Microphone_ExpEXP_EXP_SN;
            public byte TIMP018D20Microphone_ExpEXP_EXP_DISABLE;
            public uint ID;
            public string RmrLabel;
			public string RmrType;
		}

        /// <summary>
        /// Held by value inside the object, so its string fields start as null and its numbers as
        /// zero until the constructor runs.
        /// </summary>
        private CTIMP018D20Microphone_ExpEXP.STIMP018D20Microphone_ExpEXP _TIMP018D20Microphone_ExpEXP;
        #region Unknown
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        #region Constructors and Destructors
        public CTIMP018D20Microphone_ExpEXP()
        {
            // Seeds the strings with empty text before SetDefaultValues runs, so the getters
            // return empty text rather than null from the start; the byte and uint fields already
            // start at zero.
            _TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_SN = string.Empty;
            _TIMP018D20Microphone_ExpEXP.RmrLabel = string.Empty;
            _TIMP018D20Microphone_ExpEXP.RmrType = string.Empty;
			SetDefaultValues();
        }

        // Copy constructor
        public CTIMP018D20Microphone_ExpEXP(CTIMP018D20Microphone_ExpEXP timp018d20microphone_expexp) : this()
        {
            // this() has already applied the defaults, so SetValues overwrites them through the
            // setters, validating each copied value again and raising notifications; a null source
            // makes SetValues throw NullReferenceException.
            SetValues(timp018d20microphone_expexp);
        }
     	
        ~CTIMP018D20Microphone_ExpEXP() 
		{
		}
		#endregion //Constructors and Destructors

        #region Properties
        // Notification Support
        protected bool _SendNotification = true;

        public string TIMP018D20Microphone_ExpEXP_EXP_SN
        {
            get { return _TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_SN; }
            set
            {
                // An equal value skips validation and storage, but the notification below still
                // fires.
                if (value != _TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_SN)
                {
                    string timp018d20microphone_expexp_exp_sn = value;
                    // A null serial or one over 32 characters fails the check and the old value
                    // stays with no error raised; for example, a 33-character string leaves the
                    // previous serial in place.
                    if (IsValidTIMP018D20Microphone_ExpEXP_EXP_SN(timp018d20microphone_expexp_exp_sn))
                        _TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_SN = timp018d20microphone_expexp_exp_sn;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20Microphone_ExpEXP_EXP_SN");
            }
        }
        public byte TIMP018D20Microphone_ExpEXP_EXP_DISABLE
        {
            get { return _TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_DISABLE; }
            set
            {
                if (value != _TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_DISABLE)
                {
                    byte timp018d20microphone_expexp_exp_disable = value;
                    // Any value above 1 is forced to 1 before validation, so setting 5 stores 1
                    // instead of being refused.
                    if (timp018d20microphone_expexp_exp_disable > 1) timp018d20microphone_expexp_exp_disable = 1;
                    if (timp018d20microphone_expexp_exp_disable < 0) timp018d20microphone_expexp_exp_disable = 0;

                    if (IsValidTIMP018D20Microphone_ExpEXP_EXP_DISABLE(timp018d20microphone_expexp_exp_disable))
                        _TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_DISABLE = timp018d20microphone_expexp_exp_disable;
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20Microphone_ExpEXP_EXP_DISABLE");
            }
        }
        public uint ID
        {
            get { return _TIMP018D20Microphone_ExpEXP.ID; }
            set
            {
                if (value != _TIMP018D20Microphone_ExpEXP.ID)
                {
                    uint id = value;
                    // Values above 4294967040 are clamped down to it, so 4294967295 is stored as
                    // 4294967040; anything at or below passes unchanged.
                    if (id > 4294967040) id = 4294967040;
                    if (id < 0) id = 0;

                    if (IsValidID(id))
                        _TIMP018D20Microphone_ExpEXP.ID = id;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP018D20Microphone_ExpEXP.RmrLabel; }
            set
            {
                if (value != _TIMP018D20Microphone_ExpEXP.RmrLabel)
                {
                    string rmrlabel = value;
                    // Label text up to 255 characters is accepted; null or longer text leaves the
                    // stored label as it was.
                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP018D20Microphone_ExpEXP.RmrLabel = rmrlabel;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP018D20Microphone_ExpEXP.RmrType; }
            set
            {
                if (value != _TIMP018D20Microphone_ExpEXP.RmrType)
                {
                    string rmrtype = value;
                    // Same rules as RmrLabel: null or text over 255 characters keeps the old
                    // value.
                    if (IsValidRmrType(rmrtype))
                        _TIMP018D20Microphone_ExpEXP.RmrType = rmrtype;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
		// Parameter Tags
		static public uint TIMP018D20Microphone_ExpEXP_EXP_SN_ParameterNumber { get { return 1; } }
		/// <summary>
		/// Width in characters of the serial field in the command payload, and also the length
		/// limit its validator enforces.
		/// </summary>
		static public uint TIMP018D20Microphone_ExpEXP_EXP_SN_MaxParameterSize { get { return 32; } }
		static public uint TIMP018D20Microphone_ExpEXP_EXP_SN_PropertyID { get { return 2466; } }
		static public uint TIMP018D20Microphone_ExpEXP_EXP_DISABLE_ParameterNumber { get { return 2; } }
		/// <summary>
		/// Width of the flag field in the command payload; added to the serial's 32 it gives a
		/// payload length of 35.
		/// </summary>
		static public uint TIMP018D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize { get { return 3; } }
		static public uint TIMP018D20Microphone_ExpEXP_EXP_DISABLE_PropertyID { get { return 2467; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so no macro case matches
		/// them and they add nothing to the payload length.
		/// </summary>
		static public uint ID_ParameterNumber { get { return 0; } }
		static public uint ID_MaxParameterSize { get { return 0; } }
		static public uint ID_PropertyID { get { return 5480; } }
		static public uint RmrLabel_ParameterNumber { get { return 0; } }
		static public uint RmrLabel_MaxParameterSize { get { return 0; } }
		static public uint RmrLabel_PropertyID { get { return 65538; } }
		static public uint RmrType_ParameterNumber { get { return 0; } }
		static public uint RmrType_MaxParameterSize { get { return 0; } }
		static public uint RmrType_PropertyID { get { return 65539; } }
		#endregion // Properties

        #region Methods
        /// <summary>
        /// Assigns through the setters, so each default is validated and, if notifications are on,
        /// announced; when called from the constructor, no handler can be attached yet.
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            this.TIMP018D20Microphone_ExpEXP_EXP_SN = "";
            this.TIMP018D20Microphone_ExpEXP_EXP_DISABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        /// <summary>
        /// Copies through the setters rather than the struct, so the source's values are clamped
        /// and validated again and a notification fires for each property; the source must not be
        /// null.
        /// </summary>
        public void SetValues(CTIMP018D20Microphone_ExpEXP timp018d20microphone_expexp) 
        {
            TIMP018D20Microphone_ExpEXP_EXP_SN = timp018d20microphone_expexp.TIMP018D20Microphone_ExpEXP_EXP_SN;
            TIMP018D20Microphone_ExpEXP_EXP_DISABLE = timp018d20microphone_expexp.TIMP018D20Microphone_ExpEXP_EXP_DISABLE;
            ID = timp018d20microphone_expexp.ID;
            RmrLabel = timp018d20microphone_expexp.RmrLabel;
            RmrType = timp018d20microphone_expexp.RmrType;
        }

        public override bool Equals( object other)
        {
            // Null or an unrelated type gives false; a derived instance passes the type test and
            // is compared on these five stored fields only, with strings compared by value.
            if (!(other is CTIMP018D20Microphone_ExpEXP))
                return false;
            else return ((_TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_SN == ((CTIMP018D20Microphone_ExpEXP)other)._TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_SN)
                && (_TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_DISABLE == ((CTIMP018D20Microphone_ExpEXP)other)._TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_DISABLE)
                && (_TIMP018D20Microphone_ExpEXP.ID == ((CTIMP018D20Microphone_ExpEXP)other)._TIMP018D20Microphone_ExpEXP.ID)
                && (_TIMP018D20Microphone_ExpEXP.RmrLabel == ((CTIMP018D20Microphone_ExpEXP)other)._TIMP018D20Microphone_ExpEXP.RmrLabel)
                && (_TIMP018D20Microphone_ExpEXP.RmrType == ((CTIMP018D20Microphone_ExpEXP)other)._TIMP018D20Microphone_ExpEXP.RmrType)
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidTIMP018D20Microphone_ExpEXP_EXP_SN(_TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_SN)
                || IsValidTIMP018D20Microphone_ExpEXP_EXP_DISABLE(_TIMP018D20Microphone_ExpEXP.TIMP018D20Microphone_ExpEXP_EXP_DISABLE)
                || IsValidID(_TIMP018D20Microphone_ExpEXP.ID)
                || IsValidRmrLabel(_TIMP018D20Microphone_ExpEXP.RmrLabel)
                || IsValidRmrType(_TIMP018D20Microphone_ExpEXP.RmrType)
                ;
        }

 		public virtual void GetEPAConfigString(ref string configString)
 		{
 			// Builds the line prefix from sub-block 12 and then ID, each followed by a comma, so
 			// ID 7 gives "12,7,", and passes it to the overload below.
 			string configBeginning = String.Format("{0},{1},", (ushort)(12), ID);
			GetEPAConfigString(configBeginning, ref configString);
        }
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Leaves configString unchanged in this class; a derived class can override this
			// virtual overload to append parameter text after configBeginning.
			return;
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
 		{
			// Overwrites configString instead of appending and adds no trailing comma, so ID 7
			// gives "12,7".
			configString = String.Format("{0},{1}", (ushort)(12), ID);
 		}
 		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			// Cleared first, so the caller gets an empty string for any sub-block or parameter
			// number that no case fills.
			macrostring = string.Empty;
 			switch (subBlockNumber)
			{
				case 12:
					#region switch (parameterNumber)
					switch(parameterNumber)
					{
						case 1: //EXP_SN
							break;
						case 2: //EXP_DISABLE
							break;
						default: break;
					}
					#endregion //switch (parameterNumber)
					break;
				default: break;
			}
		}
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths: 32 for the serial, 3 for the flag and 0 for ID, so the result
            // is the text "35".
            uint end_offset = TIMP018D20Microphone_ExpEXP_EXP_SN_MaxParameterSize + TIMP018D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", end_offset);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The serial is padded with NULs to its 32-character field, the fixed width read back by
            // SetEPACommandPayload, so the flag field follows at offset 32.
            payload += TIMP018D20Microphone_ExpEXP_EXP_SN.PadRight((int)TIMP018D20Microphone_ExpEXP_EXP_SN_MaxParameterSize, '\0');
            // The flag follows in a 3-character field; the last argument is the length of its
            // decimal text, which is 1 for 0 or 1.
            payload += C1Packet.ConvertNumberToString(TIMP018D20Microphone_ExpEXP_EXP_DISABLE, TIMP018D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP018D20Microphone_ExpEXP_EXP_DISABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int startOffset = 0;

            // Takes the first 32 characters as the serial and strips NUL padding from both ends; a
            // payload shorter than 32 characters makes Substring throw
            // ArgumentOutOfRangeException.
            TIMP018D20Microphone_ExpEXP_EXP_SN = payload.Substring(startOffset, (int)TIMP018D20Microphone_ExpEXP_EXP_SN_MaxParameterSize).Trim('\0');
            startOffset += (int)TIMP018D20Microphone_ExpEXP_EXP_SN_MaxParameterSize;
            // Reads the flag from offset 32 with the same 3-character width GetEPACommandPayload
            // uses; a decoded number above 255 makes Convert.ToByte throw, and the setter stores 2
            // to 255 as 1.
            TIMP018D20Microphone_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOffset, TIMP018D20Microphone_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning this off stops the setters from raising PropertyChanged while values are still
        /// stored, for example around a batch of SetValues calls; calling with no argument turns it
        /// back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion // Methods

        #region Property Validation
        protected bool IsValidTIMP018D20Microphone_ExpEXP_EXP_SN(string timp018d20microphone_expexp_exp_sn)
        {
            bool valid = true;
            // Null is rejected, and so is any serial longer than 32 characters; the empty string
            // is valid and is the default.
            if ((timp018d20microphone_expexp_exp_sn == null) || (timp018d20microphone_expexp_exp_sn.Length < 0) || (timp018d20microphone_expexp_exp_sn.Length > 32))
                valid = false;
            return valid;
        }
        protected bool IsValidTIMP018D20Microphone_ExpEXP_EXP_DISABLE(byte timp018d20microphone_expexp_exp_disable)
        {
            bool valid = true;
            // Only 0 and 1 pass.
            if ((timp018d20microphone_expexp_exp_disable < 0) || (timp018d20microphone_expexp_exp_disable > 1))
                valid = false;
            else if ((timp018d20microphone_expexp_exp_disable % 1) != 0 && (timp018d20microphone_expexp_exp_disable != 1))
                valid = false;
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Accepts 0 through 4294967040 inclusive, the same ceiling the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
                valid = false;
            else if ((id % 1) != 0 && (id != 4294967040))
                valid = false;
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Null is rejected; otherwise text may be 0 to 255 characters long.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                valid = false;
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
                valid = false;
            return valid;
        }
        #endregion // Property Validation

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Tests the flag again besides the setters' own test, so direct calls from derived
            // code also stay silent while notifications are off.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion // INotifyPropertyChanged Members
    }
}
