/*
 * Holds one byte setting limited to 0–2 (defaulting to 1), a numeric ID and two strings, and
 * serializes the setting under sub-block 3 and parameter 1. All values live in one private struct.
 * Public setters clamp numeric input, pass it through an IsValid check, store it, and then raise
 * PropertyChanged while _SendNotification is true. The setting is written into an appended config
 * line, a group header, a macro string and a fixed-width command payload through C1Packet, and can
 * be read back from that payload. Equals and GetHashCode both read the struct fields directly, and
 * the hash depends on the strings never being null, which the constructor and setters ensure.
 */
using System;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Backing struct for the four values. Pack 1 with sequential layout fixes field order and
    /// alignment for any marshalling of it.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 0x1, CharSet = CharSet.Auto )]
    struct STIMP014CT_Beamforming_MicALC
    {
        
        public byte TIMP014CT_Beamforming_MicALC_ALC_ENABLE; ///TIMP014CT_Beamforming_MicALC_ALC_ENABLE
        public uint ID; ///ID
        public string RmrLabel; ///RmrLabel
        public string RmrType; ///RmrType
        
    }
    // Class Begin
    public class CTIMP014CT_Beamforming_MicALC: INotifyPropertyChanged
    {
        /// <summary>
        /// The only place values are stored. Property getters, Equals and GetHashCode all read from
        /// it.
        /// </summary>
        private STIMP014CT_Beamforming_MicALC _TIMP014CT_Beamforming_MicALC;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        
        public byte TIMP014CT_Beamforming_MicALC_ALC_ENABLE
        {
            get
            {
                return this._TIMP014CT_Beamforming_MicALC.TIMP014CT_Beamforming_MicALC_ALC_ENABLE;
            }

            set
            {
                if (value != this._TIMP014CT_Beamforming_MicALC.TIMP014CT_Beamforming_MicALC_ALC_ENABLE)
                {
					var val = value;
                    // Clamps before validating: assigning 200 stores 2.
                    if(val > 2) {val = 2;}
                    if(val < 0) {val = 0;}
                    // The clamped value is stored only if the validator accepts it.
                    if (IsValidTIMP014CT_Beamforming_MicALC_ALC_ENABLE(val))
                    {
                        this._TIMP014CT_Beamforming_MicALC.TIMP014CT_Beamforming_MicALC_ALC_ENABLE = val;
                    }
                }
                // Raised whenever notifications are on, including when the value was unchanged or
                // not stored.
                if(_SendNotification)
                {
						OnPropertyChanged("TIMP014CT_Beamforming_MicALC_ALC_ENABLE");
                }
            }
        }
        
        public uint ID
        {
            get
            {
                return this._TIMP014CT_Beamforming_MicALC.ID;
            }

            set
            {
                if (value != this._TIMP014CT_Beamforming_MicALC.ID)
                {
					var val = value;
                    // Larger IDs are cut to the limit, so 4294967295 becomes 4294967040.
                    if(val > 4294967040) {val = 4294967040;}
                    if(val < 0) {val = 0;}
                    if (IsValidID(val))
                    {
                        this._TIMP014CT_Beamforming_MicALC.ID = val;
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
            get
            {
                return this._TIMP014CT_Beamforming_MicALC.RmrLabel;
            }

            set
            {
                if (value != this._TIMP014CT_Beamforming_MicALC.RmrLabel)
                {
					var val = value;
                    // Null and strings over 255 characters are not stored, so the label stays a
                    // non-null string, which GetHashCode relies on.
                    if (IsValidRmrLabel(val))
                    {
                        this._TIMP014CT_Beamforming_MicALC.RmrLabel = val;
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
            get
            {
                return this._TIMP014CT_Beamforming_MicALC.RmrType;
            }

            set
            {
                if (value != this._TIMP014CT_Beamforming_MicALC.RmrType)
                {
					var val = value;
                    // Same check as the label. A rejected value leaves the previous type in place.
                    if (IsValidRmrType(val))
                    {
                        this._TIMP014CT_Beamforming_MicALC.RmrType = val;
                    }
                }
                if(_SendNotification)
                {
						OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// Filling both strings with empty text before SetDefaultValues means they are never null,
        /// even if a derived SetDefaultValues skips them. Notifications raised during construction
        /// have no subscribers yet.
        /// </summary>
        public CTIMP014CT_Beamforming_MicALC()
        {
            // Set These instead of Setting Defaults
            
            this._TIMP014CT_Beamforming_MicALC.RmrLabel = string.Empty;
            this._TIMP014CT_Beamforming_MicALC.RmrType = string.Empty;
            
            // Set Defaults Here
            SetDefaultValues();
        }
        
        /// <summary>
        /// Defaults from this() run first. SetValues then copies through the setters, so every
        /// copied value is clamped and checked again. Passing null throws NullReferenceException.
        /// </summary>
        public CTIMP014CT_Beamforming_MicALC(CTIMP014CT_Beamforming_MicALC timp014ct_beamforming_micalc): 
            this()
        {
            SetValues(timp014ct_beamforming_micalc);
        }

        ~CTIMP014CT_Beamforming_MicALC()
        {
        }
        
        /// <summary>
        /// Parameter number 1, used literally in GetEPAConfigString and tested in
        /// GetEPAMacroString.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicALC_ALC_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width used both to encode the setting in GetEPACommandPayload and to decode it in
        /// SetEPACommandPayload, and counted by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicALC_ALC_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint TIMP014CT_Beamforming_MicALC_ALC_ENABLE_PropertyID
        {
            get
            {
                return 3144;
            }
        }
        
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Zero, so ID contributes nothing to the payload length and is never encoded in the
        /// payload.
        /// </summary>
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
        /// Unlike the similar byte setting elsewhere, the default here is 1. Values go through the
        /// setters, so a derived override called from the base constructor runs before the derived
        /// constructor body.
        /// </summary>
        public virtual void
        SetDefaultValues()
        {
            TIMP014CT_Beamforming_MicALC_ALC_ENABLE = 1;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        public void SetValues(CTIMP014CT_Beamforming_MicALC timp014ct_beamforming_micalc)
        {
            this.TIMP014CT_Beamforming_MicALC_ALC_ENABLE = timp014ct_beamforming_micalc.TIMP014CT_Beamforming_MicALC_ALC_ENABLE;
            this.ID = timp014ct_beamforming_micalc.ID;
            this.RmrLabel = timp014ct_beamforming_micalc.RmrLabel;
            this.RmrType = timp014ct_beamforming_micalc.RmrType;
        }

        /// <summary>
        /// Field-by-field comparison of the struct. Null or a different type makes the is test fail
        /// and returns false.
        /// </summary>
        public override bool Equals(Object other)
        {
		    
		    return
                other is CTIMP014CT_Beamforming_MicALC &&
			    this._TIMP014CT_Beamforming_MicALC.TIMP014CT_Beamforming_MicALC_ALC_ENABLE == ((CTIMP014CT_Beamforming_MicALC)other)._TIMP014CT_Beamforming_MicALC.TIMP014CT_Beamforming_MicALC_ALC_ENABLE &&
			    this._TIMP014CT_Beamforming_MicALC.ID == ((CTIMP014CT_Beamforming_MicALC)other)._TIMP014CT_Beamforming_MicALC.ID &&
			    this._TIMP014CT_Beamforming_MicALC.RmrLabel == ((CTIMP014CT_Beamforming_MicALC)other)._TIMP014CT_Beamforming_MicALC.RmrLabel &&
			    this._TIMP014CT_Beamforming_MicALC.RmrType == ((CTIMP014CT_Beamforming_MicALC)other)._TIMP014CT_Beamforming_MicALC.RmrType;
        }
        public override int GetHashCode()
        {
            // Combines the four fields with the 17/31 multiply-and-add pattern. unchecked lets the
            // multiplication wrap on overflow instead of throwing.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + this._TIMP014CT_Beamforming_MicALC.TIMP014CT_Beamforming_MicALC_ALC_ENABLE.GetHashCode();
                hash = hash * 31 + this._TIMP014CT_Beamforming_MicALC.ID.GetHashCode();
                // The two string fields are dereferenced here, which is why both must stay
                // non-null.
                hash = hash * 31 + this._TIMP014CT_Beamforming_MicALC.RmrLabel.GetHashCode();
                hash = hash * 31 + this._TIMP014CT_Beamforming_MicALC.RmrType.GetHashCode();
                return hash;
            }
        }
        
        public virtual bool IsValid()
        {
            return
			    
			    IsValidTIMP014CT_Beamforming_MicALC_ALC_ENABLE(this._TIMP014CT_Beamforming_MicALC.TIMP014CT_Beamforming_MicALC_ALC_ENABLE) || 
			    IsValidID(this._TIMP014CT_Beamforming_MicALC.ID) || 
			    IsValidRmrLabel(this._TIMP014CT_Beamforming_MicALC.RmrLabel) || 
			    IsValidRmrType(this._TIMP014CT_Beamforming_MicALC.RmrType);
        }

        
        /// <summary>
        /// With ID 12 and setting 1, the prefix is "3,12," and the overload below appends
        /// "3,12,3,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            
            configBeginning = string.Format("{0},{1},",3,ID);
            
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CR LF-terminated line of the form prefix, sub-block 3, parameter 1,
            // value.
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,3,1,TIMP014CT_Beamforming_MicALC_ALC_ENABLE);
        }

        /// <summary>
        /// Overwrites the whole string: ID 12 gives "3,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",3, ID);
            
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Empty unless the caller asks for sub-block 3 and parameter 1.
            macrostring = string.Empty;
            
            string configBeginning;
            configBeginning = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
            if(subBlockNumber==3 && parameterNumber==1){
                // With prefix "M" and setting 0 the result is "M,0".
                macrostring = string.Format("{0},{1}",prefix,TIMP014CT_Beamforming_MicALC_ALC_ENABLE);
                return;
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length;
            
            // Sums the two declared widths, 3 + 0, so the result is always "3".
            length = TIMP014CT_Beamforming_MicALC_ALC_ENABLE_MaxParameterSize +
            ID_MaxParameterSize;
            payloadLength = string.Format("{0}",length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, the width of 3 and the length of the value's decimal text; setting
            // 1 gives a length of 1.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicALC_ALC_ENABLE, TIMP014CT_Beamforming_MicALC_ALC_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_MicALC_ALC_ENABLE.ToString().Length);
        }
       
        public virtual void SetEPACommandPayload(string payload)
        {
            int subpayloadindex = 0;
            // Decodes from index 0 using width 3. Convert.ToByte throws if the number is outside
            // the byte range, and the setter then clamps anything above 2.
            TIMP014CT_Beamforming_MicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref subpayloadindex, TIMP014CT_Beamforming_MicALC_ALC_ENABLE_MaxParameterSize));
        }
        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// While false, setters keep updating values but raise no PropertyChanged events.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Calling with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Checks the flag again, so derived-class calls are silenced while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Accepts only 0, 1 or 2.
        /// </summary>
        protected bool  IsValidTIMP014CT_Beamforming_MicALC_ALC_ENABLE(byte timp014ct_beamforming_micalc_alc_enable)
        {
            var retVal = true;
            if( (timp014ct_beamforming_micalc_alc_enable < 0) || (timp014ct_beamforming_micalc_alc_enable > 2) )
            {
                retVal = false;
            }
            else if(  (timp014ct_beamforming_micalc_alc_enable%1!=0)  &&  (timp014ct_beamforming_micalc_alc_enable != 2) )
            {
                retVal = false;
            }
			
			return retVal;
        }
        
        /// <summary>
        /// Accepts any ID from 0 up to 4294967040.
        /// </summary>
        protected bool  IsValidID(uint id)
        {
            var retVal = true;
            if( (id < 0) || (id > 4294967040) )
            {
                retVal = false;
            }
            else if(  (id%1!=0)  &&  (id != 4294967040) )
            {
                retVal = false;
            }
			
			return retVal;
        }
        
        protected bool  IsValidRmrLabel(string rmrlabel)
        {
            var retVal = true;
            // Accepts empty or up to 255 characters. Null fails.
            if( (rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255) )
            {
                retVal = false;
            }
			
			return retVal;
        }
        
        protected bool  IsValidRmrType(string rmrtype)
        {
            var retVal = true;
            // Same limits as RmrLabel: null or more than 255 characters fails.
            if( (rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255) )
            {
                retVal = false;
            }
			
			return retVal;
        }
        
    } // Class End
} // Namespace End
