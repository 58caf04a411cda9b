/*
 * Holds the ERROR child used by CTIMP014User_Agent: an error-info string, an ID and two text
 * fields in a private struct, with change notification. Every setter passes its value through a
 * validator that can drop it silently, then raises PropertyChanged unless notifications are off.
 * It has no children of its own, so its config, macro and payload methods use only its own fields,
 * with prefixes supplied by the parent when the parent calls them. Equals and GetHashCode cover
 * the same four fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014User_AgentERROR : System.ComponentModel.INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct STIMP014User_AgentERROR
        {
            public string ERROR_ERR_INFO;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };
        /// <summary>
        /// After the constructor, the struct fields are written only through the validating
        /// setters, so the strings stay non-null; GetHashCode depends on that.
        /// </summary>
        private STIMP014User_AgentERROR _TIMP014User_AgentERROR;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// CTIMP014User_Agent.SetSendNotification sets this on its ERROR child. It starts true, so
		/// a newly built copy notifies until told otherwise.
		/// </summary>
		protected bool _SendNotification = true;

        /// <summary>
        /// The three strings start as empty rather than null before defaults are applied, because
        /// each setter compares against the current field and GetHashCode calls GetHashCode on
        /// every string.
        /// </summary>
        public CTIMP014User_AgentERROR()
        {
            this._TIMP014User_AgentERROR.ERROR_ERR_INFO = string.Empty;
            this._TIMP014User_AgentERROR.RmrLabel = string.Empty;
            this._TIMP014User_AgentERROR.RmrType = string.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// The default constructor runs first, then SetValues copies the source field by field
        /// through the setters; the source must be non-null.
        /// </summary>
        public CTIMP014User_AgentERROR(CTIMP014User_AgentERROR timp014user_agenterror) : this()
        {
            this.SetValues(timp014user_agenterror);
        }
        ~CTIMP014User_AgentERROR()
        {
        }

        public string ERROR_ERR_INFO
        {
            get
            {
                return this._TIMP014User_AgentERROR.ERROR_ERR_INFO;
            }
            set
            {
                // An equal value skips the store but still raises PropertyChanged; a value that
                // fails IsValidERROR_ERR_INFO leaves the old text in place.
                if (value != this._TIMP014User_AgentERROR.ERROR_ERR_INFO)
                {
                    string x = value;
                    if (IsValidERROR_ERR_INFO(x))
                    {
                        this._TIMP014User_AgentERROR.ERROR_ERR_INFO = x;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("ERROR_ERR_INFO");
                }
            }
        }
        public UInt32 ID
        {
            get
            {
                return this._TIMP014User_AgentERROR.ID;
            }
            set
            {
                if (value != this._TIMP014User_AgentERROR.ID)
                {
                    UInt32 x = value;
                    // Clamps values above 4294967040 down to it; for example, 4294967295 is stored
                    // as 4294967040.
                    if (x > 4294967040)
                    {
                        x = 4294967040;
                    }
                    if (x < 0)
                    {
                        x = 0;
                    }
                    if (IsValidID(x))
                    {
                        this._TIMP014User_AgentERROR.ID = x;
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
                return this._TIMP014User_AgentERROR.RmrLabel;
            }
            set
            {
                if (value != this._TIMP014User_AgentERROR.RmrLabel)
                {
                    string x = value;
                    // A null value or one longer than 255 characters is ignored, and the old value
                    // is kept.
                    if (IsValidRmrLabel(x))
                    {
                        this._TIMP014User_AgentERROR.RmrLabel = x;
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
                return this._TIMP014User_AgentERROR.RmrType;
            }
            set
            {
                if (value != this._TIMP014User_AgentERROR.RmrType)
                {
                    string x = value;
                    if (IsValidRmrType(x))
                    {
                        this._TIMP014User_AgentERROR.RmrType = x;
                    }
                }
                if (this._SendNotification)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Only ERROR_ERR_INFO reports parameter number 1; the other three properties report 0.
        /// </summary>
        public static UInt32 ERROR_ERR_INFO_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static UInt32 ERROR_ERR_INFO_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ERROR_ERR_INFO_PropertyID
        {
            get
            {
                return 1823;
            }
        }
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        /// <summary>
        /// Each assignment goes through a setter and may raise PropertyChanged;
        /// CTIMP014User_Agent.SetDefaultValues replaces the 0 ID with 1 right after calling this.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ERROR_ERR_INFO = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }
        public void SetValues(CTIMP014User_AgentERROR timp014user_agenterror)
        {
            this.ERROR_ERR_INFO = timp014user_agenterror.ERROR_ERR_INFO;
            this.ID = timp014user_agenterror.ID;
            this.RmrLabel = timp014user_agenterror.RmrLabel;
            this.RmrType = timp014user_agenterror.RmrType;
        }

        /// <summary>
        /// Field-by-field value equality. Null or a different type yields false before the casts,
        /// because &amp;&amp; short-circuits after the 'is' test.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (
                other is CTIMP014User_AgentERROR &&
                this._TIMP014User_AgentERROR.ERROR_ERR_INFO == ((CTIMP014User_AgentERROR)other)._TIMP014User_AgentERROR.ERROR_ERR_INFO &&
                this._TIMP014User_AgentERROR.ID == ((CTIMP014User_AgentERROR)other)._TIMP014User_AgentERROR.ID &&
                this._TIMP014User_AgentERROR.RmrLabel == ((CTIMP014User_AgentERROR)other)._TIMP014User_AgentERROR.RmrLabel &&
                this._TIMP014User_AgentERROR.RmrType == ((CTIMP014User_AgentERROR)other)._TIMP014User_AgentERROR.RmrType
            );
        }
        /// <summary>
        /// Starts at 17 and folds in each field as hash*31 + fieldHash, with overflow wrapping
        /// inside unchecked. It uses the same four fields as Equals, so equal objects hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + this._TIMP014User_AgentERROR.ERROR_ERR_INFO.GetHashCode();
                hash = hash * 31 + this._TIMP014User_AgentERROR.ID.GetHashCode();
                hash = hash * 31 + this._TIMP014User_AgentERROR.RmrLabel.GetHashCode();
                hash = hash * 31 + this._TIMP014User_AgentERROR.RmrType.GetHashCode();
                return hash;
            }
        }
        public virtual bool IsValid()
        {
            return (
                    IsValidERROR_ERR_INFO(this._TIMP014User_AgentERROR.ERROR_ERR_INFO) ||
                    IsValidID(this._TIMP014User_AgentERROR.ID) ||
                    IsValidRmrLabel(this._TIMP014User_AgentERROR.RmrLabel) ||
                    IsValidRmrType(this._TIMP014User_AgentERROR.RmrType));
        }

        /// <summary>
        /// For ID 1 the prefix is "5,1,"; the prefix and configString are passed to the overload
        /// below.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 5, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
            
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Overwrites configString; ID 1 gives "5,1".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 5, this.ID);
        }
        /// <summary>
        /// macrostring is cleared, and no case writes to it, so the result is empty. When the
        /// parent routes sub-block 5 here, it passes its own "P,5,2," as the prefix, which makes
        /// macroBeginning "P,5,2,,5,2,".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 5: break;
                default: break;
            }
        }
        /// <summary>
        /// Sums two MaxParameterSize values, both 0, so payloadLength is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 configsize = CTIMP014User_AgentERROR.ERROR_ERR_INFO_MaxParameterSize + CTIMP014User_AgentERROR.ID_MaxParameterSize;
            payloadLength = string.Format("{0}",configsize);
        }
        /// <summary>
        /// Appends to whatever text the caller has already built rather than assigning, so calling
        /// it twice adds the error text twice.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += this.ERROR_ERR_INFO;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Changes only this object; the parent's SetSendNotification is what reaches it through
        /// the cascade.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }

		protected bool IsValidERROR_ERR_INFO(string error_err_info)
		{
			bool bResult = true;
			if (error_err_info == null || error_err_info.Length < 0 || error_err_info.Length > 0)
			{
				bResult = false;
			}
			return bResult;
		}
		/// <summary>
		/// Accepts every UInt32 up to 4294967040 and rejects anything above it, matching the
		/// setter's clamp.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool bResult = true;
			if (id < 0 || id > 4294967040)
			{
				bResult = false;
			}
			else if( (( (id - 0) % 1))!= 0 && id != 4294967040 ){ bResult = false; }
			
			return bResult;
		}
		/// <summary>
		/// Empty strings are allowed; null and lengths over 255 fail.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool bResult = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				bResult = false;
			}
			return bResult;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool bResult = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				bResult = false;
			}
			return bResult;
		}

	}
}
