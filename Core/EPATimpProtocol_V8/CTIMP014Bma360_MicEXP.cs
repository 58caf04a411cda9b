/*
 * Holds one record of five values: a serial string, a 0/1 disable flag, a numeric ID and two label
 * strings. It can fill that record from an EPA command payload string, write it back to one, and
 * build the comma-separated config strings keyed by block 21 and the ID. Every property setter
 * clamps and validates its value before storing it in a private struct, so SetDefaultValues,
 * SetValues and SetEPACommandPayload all get the same checks. Change events go through
 * OnPropertyChanged and can be switched off with SetSendNotification.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Bma360_MicEXP : INotifyPropertyChanged
    {
        /// <summary>
        /// The string fields are set to empty directly, before SetDefaultValues runs, so the struct
        /// never exposes its default null strings, even to a subclass override of SetDefaultValues.
        /// </summary>
        public CTIMP014Bma360_MicEXP()
        {
            _TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_SN = string.Empty;
            _TIMP014Bma360_MicEXP.RmrLabel = string.Empty;
            _TIMP014Bma360_MicEXP.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so the copied
        /// values are validated again and raise change events. A null argument throws when
        /// SetValues reads it.
        /// </summary>
        public CTIMP014Bma360_MicEXP(CTIMP014Bma360_MicEXP timp014bma360_micexp)
           : this()
        {
            SetValues(timp014bma360_micexp);
        }

        ~CTIMP014Bma360_MicEXP()
        {
        }

        public string TIMP014Bma360_MicEXP_EXP_SN
        {
            get { 	return _TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_SN;	}
            // An unchanged or invalid value leaves the stored serial as it was, but the change
            // event is still raised whenever notifications are on.
            set {
                if (value != _TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_SN)
                {
                    string valueAsType = value;
                    if (IsValidTIMP014Bma360_MicEXP_EXP_SN(valueAsType))
                    {
                        _TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_SN = valueAsType;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("TIMP014Bma360_MicEXP_EXP_SN");
                }
            }
        }

        public byte TIMP014Bma360_MicEXP_EXP_DISABLE
        {
            get { 	return _TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_DISABLE;	}
            // Out-of-range input is clamped, not rejected. For example, setting 5 becomes 1 and
            // stores 1. The event fires even when nothing changed.
            set {
                if (value != _TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_DISABLE)
                {
                    byte valueAsType = value;
                    if( valueAsType > 1 )
                    {
                        valueAsType = 1;
                    }
                    if( valueAsType < 0 )
                    {
                        valueAsType = 0;
                    }
                    if (IsValidTIMP014Bma360_MicEXP_EXP_DISABLE(valueAsType))
                    {
                        _TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_DISABLE = valueAsType;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("TIMP014Bma360_MicEXP_EXP_DISABLE");
                }
            }
        }

        public uint ID
        {
            get { 	return _TIMP014Bma360_MicEXP.ID;	}
            // Values above 0xFFFFFF00 are clamped to 0xFFFFFF00. For example, 0xFFFFFFFF is stored
            // as 0xFFFFFF00.
            set {
                if (value != _TIMP014Bma360_MicEXP.ID)
                {
                    uint valueAsType = value;
                    if( valueAsType > 0xFFFFFF00 )
                    {
                        valueAsType = 0xFFFFFF00;
                    }
                    if( valueAsType < 0 )
                    {
                        valueAsType = 0;
                    }
                    if (IsValidID(valueAsType))
                    {
                        _TIMP014Bma360_MicEXP.ID = valueAsType;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { 	return _TIMP014Bma360_MicEXP.RmrLabel;	}
            set {
                if (value != _TIMP014Bma360_MicEXP.RmrLabel)
                {
                    string valueAsType = value;
                    if (IsValidRmrLabel(valueAsType))
                    {
                        _TIMP014Bma360_MicEXP.RmrLabel = valueAsType;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { 	return _TIMP014Bma360_MicEXP.RmrType;	}
            set {
                if (value != _TIMP014Bma360_MicEXP.RmrType)
                {
                    string valueAsType = value;
                    if (IsValidRmrType(valueAsType))
                    {
                        _TIMP014Bma360_MicEXP.RmrType = valueAsType;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Mirrors the five public properties in the same order. Equals compares these fields
        /// directly, so any field added here needs a matching property and a matching Equals term.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014Bma360_MicEXP
        {
            public string TIMP014Bma360_MicEXP_EXP_SN;
            public byte TIMP014Bma360_MicEXP_EXP_DISABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP014Bma360_MicEXP _TIMP014Bma360_MicEXP = new STIMP014Bma360_MicEXP();
        /// <summary>
        /// For each field, ParameterNumber, MaxParameterSize and PropertyID describe its place in
        /// the EPA protocol. Only the serial (32) and the disable flag (3) have nonzero sizes, so
        /// they are the only fields in the command payload.
        /// </summary>
        public static uint TIMP014Bma360_MicEXP_EXP_SN_ParameterNumber
        {
          get { return 1;}
        }

        public static uint TIMP014Bma360_MicEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }
        public static uint TIMP014Bma360_MicEXP_EXP_SN_PropertyID
        {
          get { return 3768;}
        }
        public static uint TIMP014Bma360_MicEXP_EXP_DISABLE_ParameterNumber
        {
          get { return 2;}
        }

        public static uint TIMP014Bma360_MicEXP_EXP_DISABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP014Bma360_MicEXP_EXP_DISABLE_PropertyID
        {
          get { return 3769;}
        }
        public static uint ID_ParameterNumber
        {
          get { return 0;}
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
          get { return 5480;}
        }
        public static uint RmrLabel_ParameterNumber
        {
          get { return 0;}
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
          get { return 65538;}
        }
        public static uint RmrType_ParameterNumber
        {
          get { return 0;}
        }

        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
          get { return 65539;}
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        #region Methods
        /// <summary>
        /// Assigns through the setters, so defaults go through validation and raise change events
        /// while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Bma360_MicEXP_EXP_SN = "";
            TIMP014Bma360_MicEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, raising one change event per property. The
        /// source must not be null.
        /// </summary>
        public void SetValues(CTIMP014Bma360_MicEXP timp014bma360_micexp)
        {
            TIMP014Bma360_MicEXP_EXP_SN = timp014bma360_micexp.TIMP014Bma360_MicEXP_EXP_SN;
            TIMP014Bma360_MicEXP_EXP_DISABLE = timp014bma360_micexp.TIMP014Bma360_MicEXP_EXP_DISABLE;
            ID = timp014bma360_micexp.ID;
            RmrLabel = timp014bma360_micexp.RmrLabel;
            RmrType = timp014bma360_micexp.RmrType;
        }

        /// <summary>
        /// Compares the stored values rather than references. The strings use ordinal value
        /// equality, and an object of any other type is never equal.
        /// </summary>
        public override bool Equals(object other)
        {
            //  Check to see if the types are the same
            if (other is CTIMP014Bma360_MicEXP)
            {
                CTIMP014Bma360_MicEXP timp014bma360_micexp = (CTIMP014Bma360_MicEXP)other;
                return ((_TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_SN ==
                        timp014bma360_micexp._TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_SN)
                        && (_TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_DISABLE ==
                        timp014bma360_micexp._TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_DISABLE)
                        && (_TIMP014Bma360_MicEXP.ID ==
                        timp014bma360_micexp._TIMP014Bma360_MicEXP.ID)
                        && (_TIMP014Bma360_MicEXP.RmrLabel ==
                        timp014bma360_micexp._TIMP014Bma360_MicEXP.RmrLabel)
                        && (_TIMP014Bma360_MicEXP.RmrType ==
                        timp014bma360_micexp._TIMP014Bma360_MicEXP.RmrType));
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Combines the field checks with OR, so it returns true as soon as any single stored field
        /// passes its own rule.
        /// </summary>
        public virtual bool IsValid()
        {
            return   (IsValidTIMP014Bma360_MicEXP_EXP_SN(_TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_SN)
                      || IsValidTIMP014Bma360_MicEXP_EXP_DISABLE(_TIMP014Bma360_MicEXP.TIMP014Bma360_MicEXP_EXP_DISABLE)
                      || IsValidID(_TIMP014Bma360_MicEXP.ID)
                      || IsValidRmrLabel(_TIMP014Bma360_MicEXP.RmrLabel)
                      || IsValidRmrType(_TIMP014Bma360_MicEXP.RmrType));
        }

        /// <summary>
        /// Builds the prefix "21,&lt;ID&gt;,". For example, ID 7 gives "21,7,". It then hands the
        /// prefix to the overload, whose version in this class leaves configString unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)21, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString with "21,&lt;ID&gt;" and no trailing comma. For example, ID 7
        /// gives "21,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)21, ID);
        }

        /// <summary>
        /// In this class's version, macrostring always comes back empty, whatever the block and
        /// parameter numbers are.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if ((subBlockNumber == 21 )&& (parameterNumber != TIMP014Bma360_MicEXP_EXP_SN_ParameterNumber)) 
            {
            }
        }

        /// <summary>
        /// Adds up the maximum sizes in the payload layout: 32 + 3 + 0 = 35. The ID adds nothing
        /// because its size is 0.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
          uint payloadSize = TIMP014Bma360_MicEXP_EXP_SN_MaxParameterSize
                             + TIMP014Bma360_MicEXP_EXP_DISABLE_MaxParameterSize
                             + ID_MaxParameterSize;
          payloadLength = string.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Appends to the existing payload rather than replacing it. The serial is padded with '\0'
        /// to exactly 32 characters; the setter caps it at 32, so PadRight never has to shorten it.
        /// The disable flag goes to C1Packet.ConvertNumberToString with width 3 and its decimal
        /// digit count.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
          payload = payload + TIMP014Bma360_MicEXP_EXP_SN.PadRight((int)TIMP014Bma360_MicEXP_EXP_SN_MaxParameterSize, '\0');
          payload = payload + C1Packet.ConvertNumberToString(TIMP014Bma360_MicEXP_EXP_DISABLE, TIMP014Bma360_MicEXP_EXP_DISABLE_MaxParameterSize, TIMP014Bma360_MicEXP_EXP_DISABLE.ToString().Length);        }

        /// <summary>
        /// Reads the layout written by GetEPACommandPayload: 32 serial characters, then the disable
        /// field starting at index 32. A payload shorter than 32 characters makes Substring throw.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
          // Trim removes '\0' from both ends. For example, "ABC" followed by 29 '\0' characters
          // becomes "ABC".
          TIMP014Bma360_MicEXP_EXP_SN = payload.Substring(index, (int)TIMP014Bma360_MicEXP_EXP_SN_MaxParameterSize).Trim(new char[] {'\0'});
          index += (int)TIMP014Bma360_MicEXP_EXP_SN_MaxParameterSize; 
          // ConvertStringToNumber moves index past the field it reads. Convert.ToByte throws if
          // the number does not fit in a byte, and the setter then clamps anything above 1 down to
          // 1.
          TIMP014Bma360_MicEXP_EXP_DISABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014Bma360_MicEXP_EXP_DISABLE_MaxParameterSize));
        }

        /// <summary>
        /// Passing false silences every setter and OnPropertyChanged, but values are still stored.
        /// Calling it with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification( bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Null or more than 32 characters is invalid; an empty string is valid.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicEXP_EXP_SN(string timp014bma360_micexp_exp_sn)
        {
            bool result = true;
           if ((timp014bma360_micexp_exp_sn == null) || (timp014bma360_micexp_exp_sn.Length < 0) || (timp014bma360_micexp_exp_sn.Length > 32))
           {
               result = false;
           }
           return result;
        }

        /// <summary>
        /// Only 0 and 1 pass.
        /// </summary>
        protected bool IsValidTIMP014Bma360_MicEXP_EXP_DISABLE(byte timp014bma360_micexp_exp_disable)
        {
            bool result = true;
           if ((timp014bma360_micexp_exp_disable < 0) || (timp014bma360_micexp_exp_disable > 1))
           {
               result = false;
           }
           else if ((timp014bma360_micexp_exp_disable % 1 !=0) && (timp014bma360_micexp_exp_disable != 1))
           {
               result = false;
           }
           return result;
        }

        /// <summary>
        /// Any value from 0 up to 0xFFFFFF00 passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;
           if ((id < 0) || (id > 0xFFFFFF00))
           {
               result = false;
           }
           else if ((id % 1 !=0) && (id != 0xFFFFFF00))
           {
               result = false;
           }
           return result;
        }

        /// <summary>
        /// Null or more than 255 characters is invalid; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
           if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
           {
               result = false;
           }
           return result;
        }

        /// <summary>
        /// Same rule as RmrLabel: not null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
           if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
           {
               result = false;
           }
           return result;
        }

        #endregion


        #region Property Changed By Name Support
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again as well as whether anyone is subscribed, so a direct call
        /// from a subclass is also silenced while notifications are off.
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
