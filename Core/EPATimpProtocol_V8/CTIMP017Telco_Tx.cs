/*
 * Holds a transmit entry made of a numeric ID and two text labels, kept in a packed struct, plus a
 * nested level object, and raises change events when properties are set. Setters clamp and
 * validate each value before storing it, and they raise the event afterwards even when the value
 * was rejected or unchanged. The constructor fills in defaults, and the copy constructor also
 * copies the nested level object. The config string methods build a "4,ID," prefix and hand it to
 * the nested object. The macro string method passes only sub-block 1 on to the nested object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public class CTIMP017Telco_Tx : INotifyPropertyChanged            
    {
        /// <summary>
        /// Sequential layout with Pack = 1 and two 255-character ByValTStr buffers; the 255 limit
        /// matches the length checks in IsValidRmrLabel and IsValidRmrType.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Telco_Tx
        {
            public uint/* UInt32*/ ID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string RmrLabel;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string RmrType;
        }
        /// <summary>
        /// The struct's strings start as null, so they are set directly to empty before
        /// SetDefaultValues runs the property setters.
        /// </summary>
        public CTIMP017Telco_Tx()
        {
            _TIMP017Telco_Tx.RmrLabel = String.Empty;
            _TIMP017Telco_Tx.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chaining to this() first builds the defaults and the nested level object, and SetValues
        /// then overwrites them with the source's values.
        /// </summary>
        public CTIMP017Telco_Tx(CTIMP017Telco_Tx timp017telco_tx)
            : this()
        {
            SetValues(timp017telco_tx);
        }

        ~CTIMP017Telco_Tx()
        {
        }

        private STIMP017Telco_Tx _TIMP017Telco_Tx;
        /// <summary>
        /// Created when the field is initialised, so the constructor's SetDefaultValues call can
        /// already reach it.
        /// </summary>
        private CTIMP017Telco_TxLEVEL _TIMP017Telco_TxLEVEL = new CTIMP017Telco_TxLEVEL();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gates change events; it is checked both in each setter and again in OnPropertyChanged.
        /// </summary>
        protected Boolean _SendNotification = true;
        
        
        // Instance ID
        public uint/*UInt32*/ ID
        {
            get
            {
                return _TIMP017Telco_Tx.ID;
            }
            set
            {
                // Values are clamped to at most 0xFFFFFF00 and then validated; for example,
                // 0xFFFFFFFF is stored as 0xFFFFFF00.
                if (value != _TIMP017Telco_Tx.ID)
                {
                    uint/*UInt32*/ newValue = value;

                    if (newValue > 0XFFFFFF00)
                    {
                        newValue = 0XFFFFFF00;
                    }

                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    if (IsValidID(newValue))
                    {
                        _TIMP017Telco_Tx.ID = newValue;
                    }
                }

                // Raised whether or not the value was stored, so listeners also see sets that were
                // rejected or changed nothing.
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }


        // unique label to identify the TX RMR 
        public string RmrLabel
        {
            get
            {
                return _TIMP017Telco_Tx.RmrLabel;
            }
            set
            {
                // A null value differs from a non-null current label but fails IsValidRmrLabel, so
                // the old label is kept; the same happens with a string longer than 255
                // characters.
                if (value != _TIMP017Telco_Tx.RmrLabel)
                {
                    String newValue = value;

                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP017Telco_Tx.RmrLabel = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        

        // unique label to identify the type of the tx rmr 
        public string RmrType
        {
            get
            {
                return _TIMP017Telco_Tx.RmrType;
            }
            set
            {
                if (value != _TIMP017Telco_Tx.RmrType)
                {
                    String newValue = value;

                    // Uses the same rule as RmrLabel: null or over 255 characters is ignored, and
                    // the event still fires.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP017Telco_Tx.RmrType = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        
        
        public CTIMP017Telco_TxLEVEL TIMP017Telco_TxLEVEL
        {
            set
            {
                // Stores the given reference itself, with no copy, unlike SetValues, which builds
                // a new instance.
                _TIMP017Telco_TxLEVEL = value;
            }
            get
            {
                return _TIMP017Telco_TxLEVEL;
            }
        }

        // default values
        public const string DEFAULTVALUE_RmrLabel = "";
        public const string DEFAULTVALUE_RmrType = "";

        // parameter properties
        public static uint/*UInt32*/ ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Every parameter number and maximum size here is 0; each property differs only in its
        /// identifier.
        /// </summary>
        public static uint/*UInt32*/ ID_MaxParameterSize { get { return 0; } }
        public static uint/*UInt32*/ ID_PropertyID { get { return 0x00001558; } }

        public static uint/*UInt32*/ RmrLabel_ParameterNumber { get { return 0; } }
        public static uint/*UInt32*/ RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint/*UInt32*/ RmrLabel_PropertyID { get { return 0x00010002; } }

        public static uint/*UInt32*/ RmrType_ParameterNumber { get { return 0; } }
        public static uint/*UInt32*/ RmrType_MaxParameterSize { get { return 0; } }
        public static uint/*UInt32*/ RmrType_PropertyID { get { return 0x00010003; } }


        // Initializes properties to their default values
        public virtual void SetDefaultValues()
        {
            ID = 0/*0*/;
            RmrLabel = ""/*""*/;
            RmrType = ""/*""*/;

            // The nested defaults are applied first, and then its ID is forced to 1, overriding
            // whatever its own defaults set.
            TIMP017Telco_TxLEVEL.SetDefaultValues();
            
            TIMP017Telco_TxLEVEL.ID = 1/*1*/;
            
        }

        // Copy properties from other
        public void SetValues(CTIMP017Telco_Tx timp017telco_tx)
        {
            ID         = timp017telco_tx.ID;
            RmrLabel        = timp017telco_tx.RmrLabel;
            RmrType         = timp017telco_tx.RmrType;
            // A fresh copy is made so that the two objects do not share one nested instance.
            TIMP017Telco_TxLEVEL  = new CTIMP017Telco_TxLEVEL(timp017telco_tx.TIMP017Telco_TxLEVEL);

        }

        public override bool Equals(Object other)
        {
            // Returns false for null or for another type; otherwise it compares the three struct
            // fields and then the nested objects through their Equals.
            return ((other as CTIMP017Telco_Tx) != null &&
                    (_TIMP017Telco_Tx.ID == ((CTIMP017Telco_Tx)other)._TIMP017Telco_Tx.ID &&
                     _TIMP017Telco_Tx.RmrLabel == ((CTIMP017Telco_Tx)other)._TIMP017Telco_Tx.RmrLabel &&
                     _TIMP017Telco_Tx.RmrType == ((CTIMP017Telco_Tx)other)._TIMP017Telco_Tx.RmrType &&
                     _TIMP017Telco_TxLEVEL.Equals(((CTIMP017Telco_Tx)other)._TIMP017Telco_TxLEVEL))

                   );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Checks if any of the instance properties has a valid value
        public virtual bool IsValid()
        {
            // True as soon as at least one field passes its own validator.
            return IsValidID(_TIMP017Telco_Tx.ID) ||
                   IsValidRmrLabel(_TIMP017Telco_Tx.RmrLabel) ||
                   IsValidRmrType(_TIMP017Telco_Tx.RmrType)
                   ;
        }

        // Gets EPA config str
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix is "4,7,"; the same prefix goes to the overload below and to
            // the nested object, which can append to configString.
            string configBeginning = String.Format("{0},{1},", (ushort)4,
                                                               ID);

            GetEPAConfigString(configBeginning, ref configString);
            
            // sub objects of non-array type

            TIMP017Telco_TxLEVEL.GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// Does nothing here; being virtual, it can be overridden to append this object's own
        /// entries.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it, and has no trailing comma; for
            // example, ID 7 gives "4,7".
            configString = string.Format("{0},{1}", (ushort)4,
                                                    ID);

        }

        // Gets a starting macrostring for a parameter (prefix,subBlockNumber,parameterNumber,
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Starting from empty means a sub-block number with no matching case returns an empty
            // string.
            macrostring = string.Empty; // initialize to empty
            

            // For example, prefix "P" with sub-block 1 and parameter 2 gives "P,1,2,", which is
            // passed on to the nested object.
            string prefix1 = string.Format("{0},{1},{2},", prefix,
                                                           subBlockNumber, 
                                                           parameterNumber);




            // Only sub-block 1 exists here and it is handled by the nested level object; any other
            // number leaves the string empty.
            switch (subBlockNumber)
            {
                case 1:
                    TIMP017Telco_TxLEVEL.GetEPAMacroString(prefix1, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize returns 0, so the result is "0".
            UInt32 maxValueForLength = ID_MaxParameterSize;
            
            payloadLength = String.Format("{0}", maxValueForLength);

        }

        public virtual void GetEPACommandPayload(ref string payload)
        {     
        }

        public virtual void SetEPACommandPayload(string payload)
        {

        }

        /// <summary>
        /// Passes the flag down so that this object and its nested level object are silenced or
        /// enabled together.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;

            // sub objects of non-array type

            TIMP017Telco_TxLEVEL.SetSendNotification(send);
        }

        // property validation
        protected Boolean IsValidID(uint/*UInt32*/ id)
        {
            Boolean rv = true;
			
			    // The accepted range is 0 through 0xFFFFFF00 inclusive; the ID setter clamps
			    // first, so values coming from it stay inside that bound.
			    if (id < 0/*0*/ || id > 0XFFFFFF00)
			    {
				    rv = false;
			    }
			    else
			    // Invalid parameter value. Check if the value is valid according to its dynamic range.
			    if (((double)id - 0/*0*/) % 1/*1*/ != 0 && id != 0XFFFFFF00)
			    {
				    rv = false;
			    }

            return rv;
        }


        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean rv = true;

            // Check for max length of a static string
            if (rmrlabel == null || rmrlabel.Length < 0/*0*/ || rmrlabel.Length > 255/*255*/)
            {
                rv = false;
            }

            return rv;
        }

        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean rv = true;

            // Check for max length of a static string
            if (rmrtype == null || rmrtype.Length < 0/*0*/ || rmrtype.Length > 255/*255*/)
            {
                rv = false;
            }

            return rv;
        }

        // "connections"
        public bool TIMP017Telco_TxLEVELEquals(CTIMP017Telco_TxLEVEL other){ return this._TIMP017Telco_TxLEVEL.Equals(other); }

        #region INotifyPropertyChanged implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Copying the delegate to a local before the null check keeps an unsubscribe between
            // the check and the call from leaving it null.
            PropertyChangedEventHandler changed = PropertyChanged;
            
            // The flag is checked again here, so a direct call made while notifications are off
            // still raises nothing.
            if (changed != null && _SendNotification)
            {
                changed(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        

    }
}
