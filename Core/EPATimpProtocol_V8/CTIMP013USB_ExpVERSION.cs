/*
 * Holds three version strings named MDO, APP and FPGA, plus a numeric ID and two label/type
 * strings, in a private struct behind validating properties that raise PropertyChanged. All
 * writes, including those from the constructors, SetDefaultValues and SetValues, go through the
 * setters, so each value is length-checked and the ID is clamped whatever its source. Static
 * ParameterNumber, MaxParameterSize and PropertyID getters describe the fields for the EPA string
 * builders. GetEPACommandPayload writes the three version strings as 128-character NUL-padded
 * slots, and SetEPACommandPayload reads them back in that order, so both must agree on widths and
 * order.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  Class: TIMP013USB_ExpVERSION
    /// </summary>  
    public class CTIMP013USB_ExpVERSION :INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all six properties. Getters read it directly, and setters change it
        /// only after validation succeeds.
        /// </summary>
        private STIMP013USB_ExpVERSION _TIMP013USB_ExpVERSION;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, setters keep storing values but raise no PropertyChanged event. It is
        /// tested in every setter and again in OnPropertyChanged, and it is switched by
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors

        public CTIMP013USB_ExpVERSION()
        {
            // String fields of a new struct are null. Setting them to empty strings here keeps
            // every property non-null even if an overriding SetDefaultValues leaves some
            // untouched, and GetHashCode and the payload methods call methods on each string.
            _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_MDO = string.Empty;
            _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_APP = string.Empty;
            _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_FPGA = string.Empty;
            _TIMP013USB_ExpVERSION.RmrLabel = string.Empty;
            _TIMP013USB_ExpVERSION.RmrType = string.Empty;
            // Virtual call from a constructor, so a derived override runs before the derived
            // constructor body.
            SetDefaultValues();
        }
    
        /// <summary>
        /// Chains to the default constructor, then copies through the setters, so the copy gets the
        /// same length checks and ID clamping. A null source throws NullReferenceException in
        /// SetValues.
        /// </summary>
        public CTIMP013USB_ExpVERSION(CTIMP013USB_ExpVERSION timp013usb_expversion):this()
        {
            SetValues(timp013usb_expversion);
        }


        ~CTIMP013USB_ExpVERSION()
        {
            
        }

        #endregion

        #region Properties
        /// <summary>
        /// Private value type holding the six values. Sequential layout with one-byte packing keeps
        /// the declared field order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013USB_ExpVERSION
        {
            public string TIMP013USB_ExpVERSION_VERSION_MDO;
        
            public string TIMP013USB_ExpVERSION_VERSION_APP;
        
            public string TIMP013USB_ExpVERSION_VERSION_FPGA;
        
            public UInt32 ID;
        
            public string RmrLabel;
        
            public string RmrType;
            
        }


        /// <summary>
        /// The MDO version text must be non-null and at most 128 characters (0x80). Otherwise the
        /// stored value stays as it was.
        /// </summary>
        public string TIMP013USB_ExpVERSION_VERSION_MDO
        {
            get { return _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_MDO; }
            set
            {
                // Equal or invalid values are discarded without an exception, and the caller gets
                // no signal that the write was ignored.
                if (value != _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_MDO)
                {
                    string tmpValue = value;
                    if (IsValidTIMP013USB_ExpVERSION_VERSION_MDO(tmpValue))
                    {
                        _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_MDO = tmpValue;
                    }
                    
                }
                
                // Fires whether or not the value changed or was stored, as long as notifications
                // are enabled.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_ExpVERSION_VERSION_MDO");
                }
            }
        }


        /// <summary>
        /// The APP version text follows the same 128-character, non-null rule as the MDO field.
        /// </summary>
        public string TIMP013USB_ExpVERSION_VERSION_APP
        {
            get { return _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_APP; }
            set
            {
                if (value != _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_APP)
                {
                    string tmpValue = value;
                    if (IsValidTIMP013USB_ExpVERSION_VERSION_APP(tmpValue))
                    {
                        _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_APP = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_ExpVERSION_VERSION_APP");
                }
            }
        }


        /// <summary>
        /// The FPGA version text follows the same 128-character, non-null rule as the other two
        /// version fields.
        /// </summary>
        public string TIMP013USB_ExpVERSION_VERSION_FPGA
        {
            get { return _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_FPGA; }
            set
            {
                if (value != _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_FPGA)
                {
                    string tmpValue = value;
                    if (IsValidTIMP013USB_ExpVERSION_VERSION_FPGA(tmpValue))
                    {
                        _TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_FPGA = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_ExpVERSION_VERSION_FPGA");
                }
            }
        }


        /// <summary>
        /// The numeric ID goes into the config strings but is not part of the 384-character command
        /// payload.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013USB_ExpVERSION.ID; }
            set
            {
                if (value != _TIMP013USB_ExpVERSION.ID)
                {
                    UInt32 tmpValue = value;
                    // Out-of-range values are clamped to 0xFFFFFF00 instead of being rejected; for
                    // example, 0xFFFFFFFF becomes 0xFFFFFF00.
                    if (tmpValue > 0xFFFFFF00) { tmpValue = 0xFFFFFF00; }
                    if (tmpValue < 0x00000000) { tmpValue = 0x00000000; }
                    if (IsValidID(tmpValue))
                    {
                        _TIMP013USB_ExpVERSION.ID = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }


        /// <summary>
        /// Label text allows up to 255 characters and is left out of the command payload.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013USB_ExpVERSION.RmrLabel; }
            set
            {
                if (value != _TIMP013USB_ExpVERSION.RmrLabel)
                {
                    string tmpValue = value;
                    if (IsValidRmrLabel(tmpValue))
                    {
                        _TIMP013USB_ExpVERSION.RmrLabel = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        /// <summary>
        /// Type text uses the same 255-character, non-null rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013USB_ExpVERSION.RmrType; }
            set
            {
                if (value != _TIMP013USB_ExpVERSION.RmrType)
                {
                    string tmpValue = value;
                    if (IsValidRmrType(tmpValue))
                    {
                        _TIMP013USB_ExpVERSION.RmrType = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }




        /// <summary>
        /// Parameter numbers 1, 2 and 3 match the slot order written by GetEPACommandPayload.
        /// </summary>
        public static UInt32 TIMP013USB_ExpVERSION_VERSION_MDO_ParameterNumber
        {
            get { return 0x0001; }
        }


        /// <summary>
        /// Slot width in characters: 0x80 is 128. The validator uses this as its limit and the
        /// payload methods use it as their pad and read width.
        /// </summary>
        public static UInt32 TIMP013USB_ExpVERSION_VERSION_MDO_MaxParameterSize
        {
            get { return 0x0080; }
        }


        public static UInt32 TIMP013USB_ExpVERSION_VERSION_MDO_PropertyID
        {
            get { return 0x000009B3; }
        }



        public static UInt32 TIMP013USB_ExpVERSION_VERSION_APP_ParameterNumber
        {
            get { return 0x0002; }
        }


        public static UInt32 TIMP013USB_ExpVERSION_VERSION_APP_MaxParameterSize
        {
            get { return 0x0080; }
        }


        public static UInt32 TIMP013USB_ExpVERSION_VERSION_APP_PropertyID
        {
            get { return 0x000009B4; }
        }



        public static UInt32 TIMP013USB_ExpVERSION_VERSION_FPGA_ParameterNumber
        {
            get { return 0x0003; }
        }


        public static UInt32 TIMP013USB_ExpVERSION_VERSION_FPGA_MaxParameterSize
        {
            get { return 0x0080; }
        }


        public static UInt32 TIMP013USB_ExpVERSION_VERSION_FPGA_PropertyID
        {
            get { return 0x000009B5; }
        }



        /// <summary>
        /// ID, RmrLabel and RmrType report zero parameter number and size, so GetEPAPayloadLength
        /// counts nothing for them.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0x0000; }
        }


        public static UInt32 ID_MaxParameterSize
        {
            get { return 0x0000; }
        }


        public static UInt32 ID_PropertyID
        {
            get { return 0x00001568; }
        }



        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0x0000; }
        }


        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0x0000; }
        }


        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }



        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0x0000; }
        }


        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0x0000; }
        }


        public static UInt32 RmrType_PropertyID
        {
            get { return 0x00010003; }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Resets each field through its setter, so every reset can raise PropertyChanged. An ID of
        /// 0 is stored as is.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013USB_ExpVERSION_VERSION_MDO = "";
            TIMP013USB_ExpVERSION_VERSION_APP = "";
            TIMP013USB_ExpVERSION_VERSION_FPGA = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies each field through its setter in declaration order, which raises one event per
        /// field while notifications are on. The source must not be null.
        /// </summary>
        public void SetValues(CTIMP013USB_ExpVERSION timp013usb_expversion)
        {
            TIMP013USB_ExpVERSION_VERSION_MDO = timp013usb_expversion.TIMP013USB_ExpVERSION_VERSION_MDO;
            TIMP013USB_ExpVERSION_VERSION_APP = timp013usb_expversion.TIMP013USB_ExpVERSION_VERSION_APP;
            TIMP013USB_ExpVERSION_VERSION_FPGA = timp013usb_expversion.TIMP013USB_ExpVERSION_VERSION_FPGA;
            ID = timp013usb_expversion.ID;
            RmrLabel = timp013usb_expversion.RmrLabel;
            RmrType = timp013usb_expversion.RmrType;
        }
        
        
        /// <summary>
        /// Two objects are equal when all six fields match, with strings compared ordinally. Null
        /// or an object of another type is never equal.
        /// </summary>
        public override bool Equals(object other) 
        {
            if (other is CTIMP013USB_ExpVERSION ) 
            {
            if( (TIMP013USB_ExpVERSION_VERSION_MDO != ((CTIMP013USB_ExpVERSION)other).TIMP013USB_ExpVERSION_VERSION_MDO) )
        {
            return (false);
        }
            if( (TIMP013USB_ExpVERSION_VERSION_APP != ((CTIMP013USB_ExpVERSION)other).TIMP013USB_ExpVERSION_VERSION_APP) )
        {
            return (false);
        }
            if( (TIMP013USB_ExpVERSION_VERSION_FPGA != ((CTIMP013USB_ExpVERSION)other).TIMP013USB_ExpVERSION_VERSION_FPGA) )
        {
            return (false);
        }
            if( (ID != ((CTIMP013USB_ExpVERSION)other).ID) )
        {
            return (false);
        }
            if( (RmrLabel != ((CTIMP013USB_ExpVERSION)other).RmrLabel) )
        {
            return (false);
        }
            if( (RmrType != ((CTIMP013USB_ExpVERSION)other).RmrType) )
        {
            return (false);
        }
        return (true);

            }
            return (false);
        }
        
        
         /// <summary>
         /// Mixes the same six fields as Equals with the 17/31 scheme, so equal objects give equal
         /// hashes. The unchecked block lets integer overflow wrap. The hash follows the mutable
         /// properties, so it changes when any of them changes.
         /// </summary>
         public override int GetHashCode() 
         {  
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + TIMP013USB_ExpVERSION_VERSION_MDO.GetHashCode();
                hash = hash * 31 + TIMP013USB_ExpVERSION_VERSION_APP.GetHashCode();
                hash = hash * 31 + TIMP013USB_ExpVERSION_VERSION_FPGA.GetHashCode();
                hash = hash * 31 + ID.GetHashCode();
                hash = hash * 31 + RmrLabel.GetHashCode();
                hash = hash * 31 + RmrType.GetHashCode();
                return hash;
            }
         }


        /// <summary>
        /// Returns true when at least one field passes its own check, stopping at the first that
        /// does.
        /// </summary>
        public virtual bool IsValid()
        {
            return ( IsValidTIMP013USB_ExpVERSION_VERSION_MDO(_TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_MDO) || IsValidTIMP013USB_ExpVERSION_VERSION_APP(_TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_APP) || IsValidTIMP013USB_ExpVERSION_VERSION_FPGA(_TIMP013USB_ExpVERSION.TIMP013USB_ExpVERSION_VERSION_FPGA) || IsValidID(_TIMP013USB_ExpVERSION.ID) || IsValidRmrLabel(_TIMP013USB_ExpVERSION.RmrLabel) || IsValidRmrType(_TIMP013USB_ExpVERSION.RmrType));
        }

        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is block number 5 followed by the ID; for example, ID 12 gives "5,12,". It is
            // passed on to the two-argument overload.
            string s = string.Format("{0},{1},",5,ID);
            GetEPAConfigString(s, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning,ref string configString)
        {
           
            
        }


        public virtual void GetEPAGroupConfigString(ref string configString)
        {
       
            // Replaces configString with block number and ID, with no trailing comma; for example,
            // ID 12 gives "5,12".
            configString = string.Format("{0},{1}",(UInt16)0x0005,ID);
        }


        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,ref string macrostring)
        {
            macrostring = string.Empty;
            string s = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
            if (subBlockNumber == 5)
            {
                switch(parameterNumber)
                {
                    case 1:
                    {
                        break;
                    }
                    case 2:
                    {
                        break;
                    }
                    case 3:
                    {
                        break;
                    }
                }
            }
        }
        
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the declared slot widths, not the current text lengths: 128 + 128 + 128 + 0 =
            // 384, reported as "384".
            UInt32 byteCount = 0;
            byteCount += TIMP013USB_ExpVERSION_VERSION_MDO_MaxParameterSize;
            byteCount += TIMP013USB_ExpVERSION_VERSION_APP_MaxParameterSize;
            byteCount += TIMP013USB_ExpVERSION_VERSION_FPGA_MaxParameterSize;
            byteCount += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", byteCount);
        }
        
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to whatever the caller passes in, so start with an empty string for a fresh
            // payload. Each version string is NUL-padded to 128 characters, so "1.2" becomes "1.2"
            // followed by 125 NULs. Since the setters cap each field at 128 characters, the three
            // slots total exactly 384 characters.
            payload += TIMP013USB_ExpVERSION_VERSION_MDO.PadRight(128,'\0');
            payload += TIMP013USB_ExpVERSION_VERSION_APP.PadRight(128,'\0');
            payload += TIMP013USB_ExpVERSION_VERSION_FPGA.PadRight(128,'\0');
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads 128-character slots at offsets 0, 128 and 256 and trims NULs from both ends of
            // each. A payload shorter than 384 characters makes Substring throw
            // ArgumentOutOfRangeException, and any extra text past 384 is ignored.
            int index = 0;
            TIMP013USB_ExpVERSION_VERSION_MDO = payload.Substring(index,128).Trim('\0');
            index+=128;
            TIMP013USB_ExpVERSION_VERSION_APP = payload.Substring(index,128).Trim('\0');
            index+=128;
            TIMP013USB_ExpVERSION_VERSION_FPGA = payload.Substring(index,128).Trim('\0');
            index+=128;
        }

        /// <summary>
        /// Passing false stops events from later setter calls. Calling it with no argument
        /// re-enables them.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string of up to 128 characters, including the empty string.
        /// </summary>
        protected bool IsValidTIMP013USB_ExpVERSION_VERSION_MDO(string timp013usb_expversion_version_mdo)
        {
            bool answer = true;
            if (timp013usb_expversion_version_mdo == null ||
               timp013usb_expversion_version_mdo.Length < 0x0000 ||
               timp013usb_expversion_version_mdo.Length > 0x0080)
            {
                answer = false;
            }

            return answer;
        }


        protected bool IsValidTIMP013USB_ExpVERSION_VERSION_APP(string timp013usb_expversion_version_app)
        {
            bool answer = true;
            if (timp013usb_expversion_version_app == null ||
               timp013usb_expversion_version_app.Length < 0x0000 ||
               timp013usb_expversion_version_app.Length > 0x0080)
            {
                answer = false;
            }

            return answer;
        }


        protected bool IsValidTIMP013USB_ExpVERSION_VERSION_FPGA(string timp013usb_expversion_version_fpga)
        {
            bool answer = true;
            if (timp013usb_expversion_version_fpga == null ||
               timp013usb_expversion_version_fpga.Length < 0x0000 ||
               timp013usb_expversion_version_fpga.Length > 0x0080)
            {
                answer = false;
            }

            return answer;
        }


        /// <summary>
        /// Accepts every value up to 0xFFFFFF00. Because the setter clamps first, any ID set
        /// through the property passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool answer = true;
            if ( id < 0x00000000 || id > 0xFFFFFF00)
            {
                answer = false;
            }
            else if ((id % 0x00000001) != 0x00000000 && id != 0xFFFFFF00)
            {
                answer = false;
            }

            return answer;
        }


        /// <summary>
        /// Accepts a non-null string of at most 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool answer = true;
            if (rmrlabel == null ||
               rmrlabel.Length < 0x0000 ||
               rmrlabel.Length > 0x00FF)
            {
                answer = false;
            }

            return answer;
        }


        /// <summary>
        /// Same non-null, 255-character rule as the label check.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool answer = true;
            if (rmrtype == null ||
               rmrtype.Length < 0x0000 ||
               rmrtype.Length > 0x00FF)
            {
                answer = false;
            }

            return answer;
        }


        
        /// <summary>
        /// Virtual, so a derived class can supply its own add and remove accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only if someone has subscribed and notifications are currently enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
