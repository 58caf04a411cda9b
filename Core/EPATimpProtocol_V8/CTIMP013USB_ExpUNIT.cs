/*
 * Holds one unit record of three text fields (model, serial number and PCB number), a numeric ID
 * and two label/type strings, all kept in a private struct behind validating properties that raise
 * PropertyChanged. Every write passes through the setters, including those from the constructors,
 * SetDefaultValues and SetValues, so the length limits and ID clamping apply however a value
 * arrives. The static ParameterNumber, MaxParameterSize and PropertyID getters describe each field
 * for the EPA string builders. GetEPACommandPayload packs the three text fields into 32-character
 * NUL-padded slots, and SetEPACommandPayload reads them back in the same order, so the two must
 * change together.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Linq;
    using System.Runtime.InteropServices;

    /// <summary>
    ///  Class: TIMP013USB_ExpUNIT
    /// </summary>  
    public class CTIMP013USB_ExpUNIT :INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for every public property. Getters read it directly, and setters write
        /// to it only after the value passes validation.
        /// </summary>
        private STIMP013USB_ExpUNIT _TIMP013USB_ExpUNIT;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged event. It is checked
        /// in each setter and again in OnPropertyChanged, and it is changed through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        #region Constructors

        public CTIMP013USB_ExpUNIT()
        {
            // The struct's string fields start as null. Assigning empty strings here keeps every
            // property non-null even if an override of SetDefaultValues skips them, which
            // GetHashCode and the payload methods need because they call methods on each string.
            _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_MODEL = string.Empty;
            _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_SN = string.Empty;
            _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
            _TIMP013USB_ExpUNIT.RmrLabel = string.Empty;
            _TIMP013USB_ExpUNIT.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // class's own constructor body has run.
            SetDefaultValues();
        }
    
        /// <summary>
        /// Runs the default constructor first and then copies through the setters, so the copy
        /// passes the same validation and clamping. A null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CTIMP013USB_ExpUNIT(CTIMP013USB_ExpUNIT timp013usb_expunit):this()
        {
            SetValues(timp013usb_expunit);
        }


        ~CTIMP013USB_ExpUNIT()
        {
            
        }

        #endregion

        #region Properties
        /// <summary>
        /// Private value-type holder for the six field values. Sequential layout with one-byte
        /// packing keeps the fields in the declared order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013USB_ExpUNIT
        {
            public string TIMP013USB_ExpUNIT_UNIT_MODEL;
        
            public string TIMP013USB_ExpUNIT_UNIT_SN;
        
            public string TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER;
        
            public UInt32 ID;
        
            public string RmrLabel;
        
            public string RmrType;
            
        }


        /// <summary>
        /// Model text is accepted only if it is non-null and at most 32 characters long. A rejected
        /// value leaves the old one in place.
        /// </summary>
        public string TIMP013USB_ExpUNIT_UNIT_MODEL
        {
            get { return _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_MODEL; }
            set
            {
                // A value equal to the current one, or one failing the length check, is dropped
                // silently and no exception is thrown.
                if (value != _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_MODEL)
                {
                    string tmpValue = value;
                    if (IsValidTIMP013USB_ExpUNIT_UNIT_MODEL(tmpValue))
                    {
                        _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_MODEL = tmpValue;
                    }
                    
                }
                
                // Raised whether or not the value was stored, so a listener may get an event while
                // the old value is still in place.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_ExpUNIT_UNIT_MODEL");
                }
            }
        }


        /// <summary>
        /// Serial number text follows the same rules as the model field: non-null, at most 32
        /// characters, otherwise ignored, with the event raised either way.
        /// </summary>
        public string TIMP013USB_ExpUNIT_UNIT_SN
        {
            get { return _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_SN; }
            set
            {
                if (value != _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_SN)
                {
                    string tmpValue = value;
                    if (IsValidTIMP013USB_ExpUNIT_UNIT_SN(tmpValue))
                    {
                        _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_SN = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_ExpUNIT_UNIT_SN");
                }
            }
        }


        /// <summary>
        /// PCB number text follows the same 32-character, non-null rule as the other two payload
        /// fields.
        /// </summary>
        public string TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER
        {
            get { return _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER; }
            set
            {
                if (value != _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER)
                {
                    string tmpValue = value;
                    if (IsValidTIMP013USB_ExpUNIT_UNIT_PCB_NUMBER(tmpValue))
                    {
                        _TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER");
                }
            }
        }


        /// <summary>
        /// The numeric ID goes into the config strings built below but is not part of the command
        /// payload.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013USB_ExpUNIT.ID; }
            set
            {
                if (value != _TIMP013USB_ExpUNIT.ID)
                {
                    UInt32 tmpValue = value;
                    // Values above 0xFFFFFF00 are clamped, not rejected. For example, setting
                    // 0xFFFFFFFF stores 0xFFFFFF00.
                    if (tmpValue > 0xFFFFFF00) { tmpValue = 0xFFFFFF00; }
                    if (tmpValue < 0x00000000) { tmpValue = 0x00000000; }
                    if (IsValidID(tmpValue))
                    {
                        _TIMP013USB_ExpUNIT.ID = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }


        /// <summary>
        /// Label text may be up to 255 characters (0x00FF), well beyond the 32-character payload
        /// fields, and it is not written to the command payload.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013USB_ExpUNIT.RmrLabel; }
            set
            {
                if (value != _TIMP013USB_ExpUNIT.RmrLabel)
                {
                    string tmpValue = value;
                    if (IsValidRmrLabel(tmpValue))
                    {
                        _TIMP013USB_ExpUNIT.RmrLabel = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        /// <summary>
        /// Type text has the same 255-character, non-null rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013USB_ExpUNIT.RmrType; }
            set
            {
                if (value != _TIMP013USB_ExpUNIT.RmrType)
                {
                    string tmpValue = value;
                    if (IsValidRmrType(tmpValue))
                    {
                        _TIMP013USB_ExpUNIT.RmrType = tmpValue;
                    }
                    
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }




        /// <summary>
        /// Parameter numbers 1 to 3 follow the order in which GetEPACommandPayload writes the
        /// fields.
        /// </summary>
        public static UInt32 TIMP013USB_ExpUNIT_UNIT_MODEL_ParameterNumber
        {
            get { return 0x0001; }
        }


        /// <summary>
        /// Slot width in characters: 0x20 is 32. This is the same limit the validator enforces and
        /// the same PadRight width the payload methods use.
        /// </summary>
        public static UInt32 TIMP013USB_ExpUNIT_UNIT_MODEL_MaxParameterSize
        {
            get { return 0x0020; }
        }


        public static UInt32 TIMP013USB_ExpUNIT_UNIT_MODEL_PropertyID
        {
            get { return 0x000009AD; }
        }



        public static UInt32 TIMP013USB_ExpUNIT_UNIT_SN_ParameterNumber
        {
            get { return 0x0002; }
        }


        public static UInt32 TIMP013USB_ExpUNIT_UNIT_SN_MaxParameterSize
        {
            get { return 0x0020; }
        }


        public static UInt32 TIMP013USB_ExpUNIT_UNIT_SN_PropertyID
        {
            get { return 0x000009AE; }
        }



        public static UInt32 TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
        {
            get { return 0x0003; }
        }


        public static UInt32 TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
        {
            get { return 0x0020; }
        }


        public static UInt32 TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
        {
            get { return 0x000009AF; }
        }



        /// <summary>
        /// ID, RmrLabel and RmrType report zero for parameter number and size, so they add nothing
        /// to GetEPAPayloadLength.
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
        /// Resets every field through the setters, so each reset raises PropertyChanged while
        /// notifications are on. An ID of 0 passes its check unchanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013USB_ExpUNIT_UNIT_MODEL = "";
            TIMP013USB_ExpUNIT_UNIT_SN = "";
            TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order, so each copy raises an
        /// event when enabled. The source must not be null.
        /// </summary>
        public void SetValues(CTIMP013USB_ExpUNIT timp013usb_expunit)
        {
            TIMP013USB_ExpUNIT_UNIT_MODEL = timp013usb_expunit.TIMP013USB_ExpUNIT_UNIT_MODEL;
            TIMP013USB_ExpUNIT_UNIT_SN = timp013usb_expunit.TIMP013USB_ExpUNIT_UNIT_SN;
            TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER = timp013usb_expunit.TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER;
            ID = timp013usb_expunit.ID;
            RmrLabel = timp013usb_expunit.RmrLabel;
            RmrType = timp013usb_expunit.RmrType;
        }
        
        
        /// <summary>
        /// Value equality over all six fields, with strings compared by ordinal value. Any object
        /// that is not of this type, including null, gives false.
        /// </summary>
        public override bool Equals(object other) 
        {
            if (other is CTIMP013USB_ExpUNIT ) 
            {
            if( (TIMP013USB_ExpUNIT_UNIT_MODEL != ((CTIMP013USB_ExpUNIT)other).TIMP013USB_ExpUNIT_UNIT_MODEL) )
        {
            return (false);
        }
            if( (TIMP013USB_ExpUNIT_UNIT_SN != ((CTIMP013USB_ExpUNIT)other).TIMP013USB_ExpUNIT_UNIT_SN) )
        {
            return (false);
        }
            if( (TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER != ((CTIMP013USB_ExpUNIT)other).TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER) )
        {
            return (false);
        }
            if( (ID != ((CTIMP013USB_ExpUNIT)other).ID) )
        {
            return (false);
        }
            if( (RmrLabel != ((CTIMP013USB_ExpUNIT)other).RmrLabel) )
        {
            return (false);
        }
            if( (RmrType != ((CTIMP013USB_ExpUNIT)other).RmrType) )
        {
            return (false);
        }
        return (true);

            }
            return (false);
        }
        
        
         /// <summary>
         /// The hash combines the same six fields as Equals using the 17/31 scheme, so equal
         /// objects hash alike. The unchecked block lets the multiplication wrap instead of
         /// throwing. Because the fields are mutable, changing a property changes the hash.
         /// </summary>
         public override int GetHashCode() 
         {  
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + TIMP013USB_ExpUNIT_UNIT_MODEL.GetHashCode();
                hash = hash * 31 + TIMP013USB_ExpUNIT_UNIT_SN.GetHashCode();
                hash = hash * 31 + TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER.GetHashCode();
                hash = hash * 31 + ID.GetHashCode();
                hash = hash * 31 + RmrLabel.GetHashCode();
                hash = hash * 31 + RmrType.GetHashCode();
                return hash;
            }
         }


        /// <summary>
        /// Returns true as soon as any one field passes its own check, stopping at the first that
        /// does.
        /// </summary>
        public virtual bool IsValid()
        {
            return ( IsValidTIMP013USB_ExpUNIT_UNIT_MODEL(_TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_MODEL) || IsValidTIMP013USB_ExpUNIT_UNIT_SN(_TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_SN) || IsValidTIMP013USB_ExpUNIT_UNIT_PCB_NUMBER(_TIMP013USB_ExpUNIT.TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER) || IsValidID(_TIMP013USB_ExpUNIT.ID) || IsValidRmrLabel(_TIMP013USB_ExpUNIT.RmrLabel) || IsValidRmrType(_TIMP013USB_ExpUNIT.RmrType));
        }

        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds a prefix from block number 3 and the ID; for example, ID 7 gives "3,7,". The
            // prefix is handed to the two-argument overload.
            string s = string.Format("{0},{1},",3,ID);
            GetEPAConfigString(s, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning,ref string configString)
        {
           
            
        }


        public virtual void GetEPAGroupConfigString(ref string configString)
        {
       
            // Overwrites configString with the block number and ID and no trailing comma; for
            // example, ID 7 gives "3,7".
            configString = string.Format("{0},{1}",(UInt16)0x0003,ID);
        }


        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber,ref string macrostring)
        {
            macrostring = string.Empty;
            string s = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
            if (subBlockNumber == 3)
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
            // Sums the declared slot widths, not the actual text lengths: 32 + 32 + 32 + 0 = 96,
            // returned as the string "96".
            UInt32 byteCount = 0;
            byteCount += TIMP013USB_ExpUNIT_UNIT_MODEL_MaxParameterSize;
            byteCount += TIMP013USB_ExpUNIT_UNIT_SN_MaxParameterSize;
            byteCount += TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
            byteCount += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", byteCount);
        }
        
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's string rather than replacing it, so start from an empty
            // string for a fresh payload. Each field is NUL-padded to 32 characters, so "AB"
            // becomes "AB" followed by 30 NULs. Since the setters cap each field at 32 characters,
            // every slot is exactly 32 and the three together make 96.
            payload += TIMP013USB_ExpUNIT_UNIT_MODEL.PadRight(32,'\0');
            payload += TIMP013USB_ExpUNIT_UNIT_SN.PadRight(32,'\0');
            payload += TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER.PadRight(32,'\0');
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads 32-character slots at offsets 0, 32 and 64 and trims NULs from both ends of
            // each. A payload shorter than 96 characters makes Substring throw
            // ArgumentOutOfRangeException, and any text beyond 96 is ignored.
            int index = 0;
            TIMP013USB_ExpUNIT_UNIT_MODEL = payload.Substring(index,32).Trim('\0');
            index+=32;
            TIMP013USB_ExpUNIT_UNIT_SN = payload.Substring(index,32).Trim('\0');
            index+=32;
            TIMP013USB_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(index,32).Trim('\0');
            index+=32;
        }

        /// <summary>
        /// Passing false silences the events from later setter calls. Calling it with no argument
        /// turns them back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string up to 32 characters long, including the empty string.
        /// </summary>
        protected bool IsValidTIMP013USB_ExpUNIT_UNIT_MODEL(string timp013usb_expunit_unit_model)
        {
            bool answer = true;
            if (timp013usb_expunit_unit_model == null ||
               timp013usb_expunit_unit_model.Length < 0x0000 ||
               timp013usb_expunit_unit_model.Length > 0x0020)
            {
                answer = false;
            }

            return answer;
        }


        protected bool IsValidTIMP013USB_ExpUNIT_UNIT_SN(string timp013usb_expunit_unit_sn)
        {
            bool answer = true;
            if (timp013usb_expunit_unit_sn == null ||
               timp013usb_expunit_unit_sn.Length < 0x0000 ||
               timp013usb_expunit_unit_sn.Length > 0x0020)
            {
                answer = false;
            }

            return answer;
        }


        protected bool IsValidTIMP013USB_ExpUNIT_UNIT_PCB_NUMBER(string timp013usb_expunit_unit_pcb_number)
        {
            bool answer = true;
            if (timp013usb_expunit_unit_pcb_number == null ||
               timp013usb_expunit_unit_pcb_number.Length < 0x0000 ||
               timp013usb_expunit_unit_pcb_number.Length > 0x0020)
            {
                answer = false;
            }

            return answer;
        }


        /// <summary>
        /// Accepts every value up to 0xFFFFFF00. The ID setter clamps before calling this, so an ID
        /// set through the property passes.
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
        /// Same 255-character, non-null rule as the label check.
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
        /// Declared virtual, so a derived class can override the event accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when there is at least one subscriber and notifications are
        /// enabled.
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
