using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;


namespace DaldaVan
{
    ///
    ///  class for CBOXMSG message : Used to identify the data for a BOX
    ///
    public class CBOXMSG : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack=1 keeps the fields in declaration order with no padding.
        /// Every string field is left null by the struct default, so the constructor must set them
        /// before anything reads them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct SBOXMSG
        {
            public decimal BOXMSG_BXNL; //the zero-based database array index (C)
            public string BOXMSG_BXN; //the id used to identify the data box [0-SIZE_OF_AREA-1]; Zero idenifies a condition level; one or more to identify the signal/alarm areas (N)
            public decimal BOXMSG_PVL; //the zero-based database array index (C)
            public string BOXMSG_PV; //the PV name, blank if indicated it is a simulaion value, (N)
            public decimal BOXMSG_MSGL; //the zero-based database array index (C)
            public string BOXMSG_MSG; //the message used to over-ride system messages, blank if not used (N)
            public uint ID; //Unique Identifier for this BOX [0x00-0xFFFFFF00]
            public string RmrLabel; //Ladder Rung Labels [0-255]
            public string RmrType; //Rung Type Function block type 
        }
        
        /// <summary>
        /// All state lives in this one struct. Equals compares its fields directly, while the
        /// public properties route every write through clamping and validation.
        /// </summary>
        private SBOXMSG _BOXMSG;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        
        ///
        /// constructor
        ///
        public CBOXMSG()
        {   
            // initialize strings
            _BOXMSG.BOXMSG_BXN = string.Empty;
            // These strings are set before SetDefaultValues because the validators reject null.
            // Each setter also compares against the stored value, and a null here would make that
            // first comparison differ.
            _BOXMSG.BOXMSG_PV = string.Empty;
            _BOXMSG.BOXMSG_MSG = string.Empty;
            _BOXMSG.RmrLabel = string.Empty;
            _BOXMSG.RmrType = string.Empty;
            // Defaults are applied through the property setters, so PropertyChanged is raised once
            // per field during construction if anyone has subscribed by then.
            SetDefaultValues();
        }
        
        ///
        /// copy constructor
        /// 
        /// CBOXMSG object
        /// 
        public CBOXMSG( CBOXMSG boxmsg )
            : this()
        {
            // Copying goes through the setters, so the source values are clamped and validated
            // again. A value that fails validation leaves this object's default in place.
            SetValues( boxmsg );
        }
        
        // destructor - not normally needed
        ~CBOXMSG()
        {   // C# cannot declare this virtual, but it does act that way
            // factored to make this semi clear
            // Derived classes will have to override this for cleanup
        }
        
        // Properties for Fields
        ///
        /// property to get/set BOXMSG_BXNL value
        /// 
        public decimal BOXMSG_BXNL        // the zero-based database array index (C)
        {
            get
            {
                return _BOXMSG.BOXMSG_BXNL;
            }
            set
            {   // keep local version very first
                // The stored value is touched only when the incoming value differs. It is clamped
                // to [-999, 9999] first, and then kept only if IsValidBOXMSG_BXNL accepts it.
                if ( value != _BOXMSG.BOXMSG_BXNL )
                {   
                    decimal v = value;
                    if ( v > 9999.000m)
                    {
                        // Anything above 9999 is clamped to exactly 9999. That value is also the
                        // one exception the validator allows to the two-decimal rule.
                        v = 9999.000m;
                    }
                    if ( v < -999.000m)
                    {
                        v = -999.000m;
                    }
                    // validate if we should keep it
                    if ( IsValidBOXMSG_BXNL( v ) )
                    {
                        _BOXMSG.BOXMSG_BXNL = v;
                    }
                }
                // will send even if we actually did not change
                if ( _SendNotification )
                {
                    // The notification fires even when the value was rejected or unchanged, so
                    // listeners must not assume the value actually changed.
                    OnPropertyChanged( "BOXMSG_BXNL" );
                }
            }
        }
        ///
        /// property to get/set BOXMSG_BXN value
        /// 
        public string BOXMSG_BXN        // the id used to identify the data box [0-SIZE_OF_AREA-1]; Zero idenifies a condition level; one or more to identify the signal/alarm areas (N)
        {
            get
            {
                return _BOXMSG.BOXMSG_BXN;
            }
            set
            {   // keep local version very first
                // A null value differs from any stored string, but IsValidBOXMSG_BXN rejects null,
                // so the old value is kept and only the notification goes out.
                if ( value != _BOXMSG.BOXMSG_BXN )
                {   
                    string v = value;
                    // validate if we should keep it
                    if ( IsValidBOXMSG_BXN( v ) )
                    {
                        _BOXMSG.BOXMSG_BXN = v;
                    }
                }
                // will send even if we actually did not change
                if ( _SendNotification )
                {
                    OnPropertyChanged( "BOXMSG_BXN" );
                }
            }
        }
        ///
        /// property to get/set BOXMSG_PVL value
        /// 
        public decimal BOXMSG_PVL        // the zero-based database array index (C)
        {
            get
            {
                return _BOXMSG.BOXMSG_PVL;
            }
            set
            {   // keep local version very first
                // Same clamp-then-validate rule as BOXMSG_BXNL: the range is [-999, 9999], and at
                // most two decimal places are kept unless the value is exactly 9999.
                if ( value != _BOXMSG.BOXMSG_PVL )
                {   
                    decimal v = value;
                    if ( v > 9999.000m)
                    {
                        v = 9999.000m;
                    }
                    if ( v < -999.000m)
                    {
                        v = -999.000m;
                    }
                    // validate if we should keep it
                    if ( IsValidBOXMSG_PVL( v ) )
                    {
                        _BOXMSG.BOXMSG_PVL = v;
                    }
                }
                // will send even if we actually did not change
                if ( _SendNotification )
                {
                    OnPropertyChanged( "BOXMSG_PVL" );
                }
            }
        }
        ///
        /// property to get/set BOXMSG_PV value
        /// 
        public string BOXMSG_PV        // the PV name, blank if indicated it is a simulaion value, (N)
        {
            get
            {
                return _BOXMSG.BOXMSG_PV;
            }
            set
            {   // keep local version very first
                // A string is kept only if it is non-null and at most UInt16.MaxValue (65535)
                // characters long. Otherwise the old value stays.
                if ( value != _BOXMSG.BOXMSG_PV )
                {   
                    string v = value;
                    // validate if we should keep it
                    if ( IsValidBOXMSG_PV( v ) )
                    {
                        _BOXMSG.BOXMSG_PV = v;
                    }
                }
                // will send even if we actually did not change
                if ( _SendNotification )
                {
                    OnPropertyChanged( "BOXMSG_PV" );
                }
            }
        }
        ///
        /// property to get/set BOXMSG_MSGL value
        /// 
        public decimal BOXMSG_MSGL        // the zero-based database array index (C)
        {
            get
            {
                return _BOXMSG.BOXMSG_MSGL;
            }
            set
            {   // keep local version very first
                // Same clamp-then-validate rule as BOXMSG_BXNL. This value is later used as the
                // character count of BOXMSG_MSG when a payload is parsed.
                if ( value != _BOXMSG.BOXMSG_MSGL )
                {   
                    decimal v = value;
                    if ( v > 9999.000m)
                    {
                        v = 9999.000m;
                    }
                    if ( v < -999.000m)
                    {
                        v = -999.000m;
                    }
                    // validate if we should keep it
                    if ( IsValidBOXMSG_MSGL( v ) )
                    {
                        _BOXMSG.BOXMSG_MSGL = v;
                    }
                }
                // will send even if we actually did not change
                if ( _SendNotification )
                {
                    OnPropertyChanged( "BOXMSG_MSGL" );
                }
            }
        }
        ///
        /// property to get/set BOXMSG_MSG value
        /// 
        public string BOXMSG_MSG        // the message used to over-ride system messages, blank if not used (N)
        {
            get
            {
                return _BOXMSG.BOXMSG_MSG;
            }
            set
            {   // keep local version very first
                if ( value != _BOXMSG.BOXMSG_MSG )
                {   
                    string v = value;
                    // validate if we should keep it
                    if ( IsValidBOXMSG_MSG( v ) )
                    {
                        _BOXMSG.BOXMSG_MSG = v;
                    }
                }
                // will send even if we actually did not change
                if ( _SendNotification )
                {
                    OnPropertyChanged( "BOXMSG_MSG" );
                }
            }
        }
        ///
        /// property to get/set ID value
        /// 
        public uint ID        // Unique Identifier for this BOX [0x00-0xFFFFFF00]
        {
            get
            {
                return _BOXMSG.ID;
            }
            set
            {   // keep local version very first
                if ( value != _BOXMSG.ID )
                {   
                    uint v = value;
                    // Values above 0xFFFFFF00 are clamped to 0xFFFFFF00. A uint is never below
                    // zero, so the lower check never changes v.
                    if ( v > 0xFFFFFF00)
                    {
                        v = 0xFFFFFF00;
                    }
                    if ( v < 0x00)
                    {
                        v = 0x00;
                    }
                    // validate if we should keep it
                    if ( IsValidID( v ) )
                    {
                        _BOXMSG.ID = v;
                    }
                }
                // will send even if we actually did not change
                if ( _SendNotification )
                {
                    OnPropertyChanged( "ID" );
                }
            }
        }
        ///
        /// property to get/set RmrLabel value
        /// 
        public string RmrLabel        // Ladder Rung Labels [0-255]
        {
            get
            {
                return _BOXMSG.RmrLabel;
            }
            set
            {   // keep local version very first
                // The label is kept only if it is non-null and at most Byte.MaxValue (255)
                // characters long.
                if ( value != _BOXMSG.RmrLabel )
                {   
                    string v = value;
                    // validate if we should keep it
                    if ( IsValidRmrLabel( v ) )
                    {
                        _BOXMSG.RmrLabel = v;
                    }
                }
                // will send even if we actually did not change
                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }
        ///
        /// property to get/set RmrType value
        /// 
        public string RmrType        // Rung Type Function block type 
        {
            get
            {
                return _BOXMSG.RmrType;
            }
            set
            {   // keep local version very first
                // Same rule as RmrLabel: non-null and at most 255 characters.
                if ( value != _BOXMSG.RmrType )
                {   
                    string v = value;
                    // validate if we should keep it
                    if ( IsValidRmrType( v ) )
                    {
                        _BOXMSG.RmrType = v;
                    }
                }
                // will send even if we actually did not change
                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrType" );
                }
            }
        }
        
        // Property for constant parameter values
        ///
        /// property used to get value of BOXMSG_BXNL_ParameterNumber
        /// Value is zero-based parameter index to C
        /// 
        public static uint BOXMSG_BXNL_ParameterNumber
        {
            get
            {
                // The parameter numbers 0 to 5 match the second index written per line by
                // GetEPAConfigString and the cases in GetEPAMacroString.
                return 0x0000;
            }
        }
        ///
        /// property used to get value of BOXMSG_BXNL_MaxParameterSize
        /// Value is maximum size in bytes needed to store this parameter
        /// 
        public static uint BOXMSG_BXNL_MaxParameterSize
        {
            get
            {
                // The length fields take 4 bytes each. The string fields report 0, so they add
                // nothing to the maximum payload length.
                return 4;
            }
        }
        ///
        /// property used to get value of BOXMSG_BXNL_PropertyID
        /// Value is property id as sent with command
        /// 
        public static uint BOXMSG_BXNL_PropertyID
        {
            get
            {
                return 5272;
            }
        }
        ///
        /// property used to get value of BOXMSG_BXN_ParameterNumber
        /// Value is zero-based parameter index to N
        /// 
        public static uint BOXMSG_BXN_ParameterNumber
        {
            get
            {
                return 0x0001;
            }
        }
        ///
        /// property used to get value of BOXMSG_BXN_MaxParameterSize
        /// Value is maximum size in bytes needed to store this parameter
        /// 
        public static uint BOXMSG_BXN_MaxParameterSize
        {
            get
            {
                // A string parameter has no fixed size here. Its length travels in the preceding
                // length field instead.
                return 0;
            }
        }
        ///
        /// property used to get value of BOXMSG_BXN_PropertyID
        /// Value is property id as sent with command
        /// 
        public static uint BOXMSG_BXN_PropertyID
        {
            get
            {
                return 5273;
            }
        }
        ///
        /// property used to get value of BOXMSG_PVL_ParameterNumber
        /// Value is zero-based parameter index to C
        /// 
        public static uint BOXMSG_PVL_ParameterNumber
        {
            get
            {
                return 0x0002;
            }
        }
        ///
        /// property used to get value of BOXMSG_PVL_MaxParameterSize
        /// Value is maximum size in bytes needed to store this parameter
        /// 
        public static uint BOXMSG_PVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        ///
        /// property used to get value of BOXMSG_PVL_PropertyID
        /// Value is property id as sent with command
        /// 
        public static uint BOXMSG_PVL_PropertyID
        {
            get
            {
                return 5274;
            }
        }
        ///
        /// property used to get value of BOXMSG_PV_ParameterNumber
        /// Value is zero-based parameter index to N
        /// 
        public static uint BOXMSG_PV_ParameterNumber
        {
            get
            {
                return 0x0003;
            }
        }
        ///
        /// property used to get value of BOXMSG_PV_MaxParameterSize
        /// Value is maximum size in bytes needed to store this parameter
        /// 
        public static uint BOXMSG_PV_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        ///
        /// property used to get value of BOXMSG_PV_PropertyID
        /// Value is property id as sent with command
        /// 
        public static uint BOXMSG_PV_PropertyID
        {
            get
            {
                return 5275;
            }
        }
        ///
        /// property used to get value of BOXMSG_MSGL_ParameterNumber
        /// Value is zero-based parameter index to C
        /// 
        public static uint BOXMSG_MSGL_ParameterNumber
        {
            get
            {
                return 0x0004;
            }
        }
        ///
        /// property used to get value of BOXMSG_MSGL_MaxParameterSize
        /// Value is maximum size in bytes needed to store this parameter
        /// 
        public static uint BOXMSG_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }
        ///
        /// property used to get value of BOXMSG_MSGL_PropertyID
        /// Value is property id as sent with command
        /// 
        public static uint BOXMSG_MSGL_PropertyID
        {
            get
            {
                return 5276;
            }
        }
        ///
        /// property used to get value of BOXMSG_MSG_ParameterNumber
        /// Value is zero-based parameter index to N
        /// 
        public static uint BOXMSG_MSG_ParameterNumber
        {
            get
            {
                return 0x0005;
            }
        }
        ///
        /// property used to get value of BOXMSG_MSG_MaxParameterSize
        /// Value is maximum size in bytes needed to store this parameter
        /// 
        public static uint BOXMSG_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        ///
        /// property used to get value of BOXMSG_MSG_PropertyID
        /// Value is property id as sent with command
        /// 
        public static uint BOXMSG_MSG_PropertyID
        {
            get
            {
                return 5277;
            }
        }
        ///
        /// property used to get value of ID_ParameterNumber
        /// Value is zero-based parameter index to sub-block2
        /// 
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0x0000;
            }
        }
        ///
        /// property used to get value of ID_MaxParameterSize
        /// Value is maximum size in bytes needed to store this parameter
        /// 
        public static uint ID_MaxParameterSize
        {
            get
            {
                // ID is part of the payload length sum but adds 0 to it.
                return 0;
            }
        }
        ///
        /// property used to get value of ID_PropertyID
        /// Value is property id as sent with command
        /// 
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }
        ///
        /// property used to get value of RmrLabel_ParameterNumber
        /// Value is zero-based parameter index to sub-block3
        /// 
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0x0000;
            }
        }
        ///
        /// property used to get value of RmrLabel_MaxParameterSize
        /// Value is maximum size in bytes needed to store this parameter
        /// 
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        ///
        /// property used to get value of RmrLabel_PropertyID
        /// Value is property id as sent with command
        /// 
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        ///
        /// property used to get value of RmrType_ParameterNumber
        /// Value is zero-based parameter index to sub-block3
        /// 
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0x0000;
            }
        }
        ///
        /// property used to get value of RmrType_MaxParameterSize
        /// Value is maximum size in bytes needed to store this parameter
        /// 
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        ///
        /// property used to get value of RmrType_PropertyID
        /// Value is property id as sent with command
        /// 
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        
        
        ///
        /// Change all properties in this class to their default values
        /// 
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so a PropertyChanged event is raised for
            // every field, including unchanged ones, while notifications are enabled.
            BOXMSG_BXNL = 0.000m;
            BOXMSG_BXN = "";
            BOXMSG_PVL = 0.000m;
            BOXMSG_PV = "";
            BOXMSG_MSGL = 0.000m;
            BOXMSG_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        ///
        /// Change all properties of this object to match the object given
        /// 
        /// CBOXMSG object to get values from
        /// 
        public void SetValues( CBOXMSG boxmsg )
        {
            // The values are copied through the setters in declaration order. A null boxmsg throws
            // NullReferenceException on this first read.
            BOXMSG_BXNL = boxmsg.BOXMSG_BXNL;
            BOXMSG_BXN = boxmsg.BOXMSG_BXN;
            BOXMSG_PVL = boxmsg.BOXMSG_PVL;
            BOXMSG_PV = boxmsg.BOXMSG_PV;
            BOXMSG_MSGL = boxmsg.BOXMSG_MSGL;
            BOXMSG_MSG = boxmsg.BOXMSG_MSG;
            ID = boxmsg.ID;
            RmrLabel = boxmsg.RmrLabel;
            RmrType = boxmsg.RmrType;
        }
        
        // these methods never use _SendNotification
        
        ///
        /// Is this object equal to another one
        /// 
        /// CBOXMSG object to compare to
        /// 
        public override bool Equals( Object other )
        {
            // This compares the raw stored fields of both objects, including ID, RmrLabel and
            // RmrType, which the config and payload output never include.
            return (other is CBOXMSG)
                && ( _BOXMSG.BOXMSG_BXNL == (((CBOXMSG)other)._BOXMSG).BOXMSG_BXNL ) 
                && ( _BOXMSG.BOXMSG_BXN == (((CBOXMSG)other)._BOXMSG).BOXMSG_BXN ) 
                && ( _BOXMSG.BOXMSG_PVL == (((CBOXMSG)other)._BOXMSG).BOXMSG_PVL ) 
                && ( _BOXMSG.BOXMSG_PV == (((CBOXMSG)other)._BOXMSG).BOXMSG_PV ) 
                && ( _BOXMSG.BOXMSG_MSGL == (((CBOXMSG)other)._BOXMSG).BOXMSG_MSGL ) 
                && ( _BOXMSG.BOXMSG_MSG == (((CBOXMSG)other)._BOXMSG).BOXMSG_MSG ) 
                && ( _BOXMSG.ID == (((CBOXMSG)other)._BOXMSG).ID ) 
                && ( _BOXMSG.RmrLabel == (((CBOXMSG)other)._BOXMSG).RmrLabel ) 
                && ( _BOXMSG.RmrType == (((CBOXMSG)other)._BOXMSG).RmrType ) 
            ;
        }
        
        ///
        /// Generate hash
        /// Never used since we do not use hash or hash codes
        /// 
        public override int GetHashCode()
        {
            // The hash is reference-based, so two objects that Equals reports as equal can still
            // return different hash codes.
            return base.GetHashCode();
        }
        
        ///
        /// Are the values in this class valid
        /// Checks any fields that cannot hold invalid values
        /// For example, we check strings for null/empty while numbers are fine
        /// We also check the size against its limits
        /// 
        public virtual bool IsValid()
        {
            // Each check runs on the stored value, which the setters have already validated.
            return IsValidBOXMSG_BXNL( _BOXMSG.BOXMSG_BXNL )
                || IsValidBOXMSG_BXN( _BOXMSG.BOXMSG_BXN )
                || IsValidBOXMSG_PVL( _BOXMSG.BOXMSG_PVL )
                || IsValidBOXMSG_PV( _BOXMSG.BOXMSG_PV )
                || IsValidBOXMSG_MSGL( _BOXMSG.BOXMSG_MSGL )
                || IsValidBOXMSG_MSG( _BOXMSG.BOXMSG_MSG )
                || IsValidID( _BOXMSG.ID )
                || IsValidRmrLabel( _BOXMSG.RmrLabel )
                || IsValidRmrType( _BOXMSG.RmrType )
                ;
        }
        
        ///
        /// Get string representation of packet 
        /// 
        /// Configuration in string format to be appended to
        /// 
        public virtual void GetEPAConfigString(ref string configString )
        {
            // prepare beginning part of config string
            string configBeginning = String.Format("{0},{1},", (UInt16)0, ID);
            // configBeginning takes the form "0,<ID>,". For example, ID 1 gives "0,1,".
            string strTemp = string.Empty;
	
            // ParameterNumber
            this.GetEPAConfigString(configBeginning, ref strTemp );
            // store to outside
            configString = configString + strTemp;
        }
        
        ///
        /// Get string representation of packet 
        /// 
        /// Partial Configuration in string format to be appended to
        /// Full Configuration in string format
        /// 
        public virtual void GetEPAConfigString(string configBeginning, ref string configString )
        {
            // Each line is "<beginning>0,<param>,<value>" followed by CRLF. With ID 1 and default
            // values, the first line is "0,1,0,0,0.000". Decimals are formatted in the current
            // culture.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, BOXMSG_BXNL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, BOXMSG_BXN);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, BOXMSG_PVL);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, BOXMSG_PV);
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, BOXMSG_MSGL);
            // Only parameters 0 to 5 are written. ID appears only in the prefix, and RmrLabel and
            // RmrType are not written at all.
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, BOXMSG_MSG);
        }
        
        ///
        /// Get string representation of group packet 
        /// 
        /// Configuration in string format to be use
        /// 
        public virtual void GetEPAGroupConfigString(ref string configString )
        {
            // This overwrites configString rather than appending to it. For example, it gives
            // "0,1" for ID 1.
            configString = String.Format("{0},{1}", (UInt16)0, ID);	
        }
        
        ///
        /// Get string representation of packet 
        /// 
        /// prefix for the macro
        /// index of the sub-block (zero-based)
        /// index of the parameter (zero-based)
        /// Macrostring in string format to be appended to
        /// 
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            // The output is cleared first, so an unknown sub-block or parameter number returns an
            // empty string rather than the old value.
            macrostring = string.Empty;
            // this one has no sub-blocks
            if (subBlockNumber == 0)
            { // ParameterNumber
                switch (parameterNumber)
                {
                    case 0:
                       // The format is "<prefix>,<value>". For example, prefix "P" with
                       // BOXMSG_BXNL 4 gives "P,4" (or "P,4.000" if the stored value carries three
                       // decimals).
                       macrostring = String.Format("{0},{1}", prefix, BOXMSG_BXNL);
                       break;
                    case 1:
                       macrostring = String.Format("{0},{1}", prefix, BOXMSG_BXN);
                       break;
                    case 2:
                       macrostring = String.Format("{0},{1}", prefix, BOXMSG_PVL);
                       break;
                    case 3:
                       macrostring = String.Format("{0},{1}", prefix, BOXMSG_PV);
                       break;
                    case 4:
                       macrostring = String.Format("{0},{1}", prefix, BOXMSG_MSGL);
                       break;
                    case 5:
                       macrostring = String.Format("{0},{1}", prefix, BOXMSG_MSG);
                       break;
                    default:
                       break;
                }
            }
        }
        
        ///
        /// Get maximum length of packet
        /// 
        /// length in format ready to be appended to command
        /// 
        public virtual void GetEPAPayloadLength(ref string payloadLength )
        {
            // With the sizes defined above, the sum is 4+0+4+0+4+0+0 = 12: only the three length
            // fields count, and the strings add nothing.
            uint commandLength = BOXMSG_BXNL_MaxParameterSize
            + BOXMSG_BXN_MaxParameterSize
            + BOXMSG_PVL_MaxParameterSize
            + BOXMSG_PV_MaxParameterSize
            + BOXMSG_MSGL_MaxParameterSize
            + BOXMSG_MSG_MaxParameterSize
            + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", commandLength);
        }
        
        ///
        /// Get payload for command
        /// 
        /// payload in string format to be appended to
        /// 
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each length is encoded in up to 4 bytes and then followed by the string's raw
            // characters. The field order here must match the order SetEPACommandPayload
            // reads them.
            payload = payload + C1Packet.ConvertNumberToString(this.BOXMSG_BXNL, BOXMSG_BXNL_MaxParameterSize, this.BOXMSG_BXNL.ToString().Length );
            payload = payload + this.BOXMSG_BXN;
            payload = payload + C1Packet.ConvertNumberToString(this.BOXMSG_PVL, BOXMSG_PVL_MaxParameterSize, this.BOXMSG_PVL.ToString().Length );
            payload = payload + this.BOXMSG_PV;
            payload = payload + C1Packet.ConvertNumberToString(this.BOXMSG_MSGL, BOXMSG_MSGL_MaxParameterSize, this.BOXMSG_MSGL.ToString().Length );
            payload = payload + this.BOXMSG_MSG;
        }
        
        ///
        /// Set payload for this object from command
        /// 
        /// payload to get values from
        /// 
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;// current parsing index
            // index advances past the length field, and the parsed value then goes through the
            // setter. An out-of-range length is clamped to [-999, 9999]. A length with more than
            // two decimals is dropped, and the previous BOXMSG_BXNL is used instead.
            this.BOXMSG_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, BOXMSG_BXNL_MaxParameterSize); // BOXMSG_BXNL
            int bytesBOXMSG_BXN = 0;
            // Convert.ToInt32 rounds the decimal to the nearest integer, with ties to even. If the
            // length is negative, Substring throws.
            bytesBOXMSG_BXN = System.Convert.ToInt32(this.BOXMSG_BXNL);
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than index
            // plus the length. Trailing and leading NUL padding is removed before storing.
            this.BOXMSG_BXN =  payload.Substring(index, bytesBOXMSG_BXN).Trim('\0');// BOXMSG_BXN
            // index moves by the declared length, not the trimmed one, so padded strings keep the
            // following fields aligned.
            index = index + bytesBOXMSG_BXN;
            this.BOXMSG_PVL = C1Packet.ConvertStringToNumber(payload, ref index, BOXMSG_PVL_MaxParameterSize); // BOXMSG_PVL
            int bytesBOXMSG_PV = 0;
            bytesBOXMSG_PV = System.Convert.ToInt32(this.BOXMSG_PVL);
            this.BOXMSG_PV =  payload.Substring(index, bytesBOXMSG_PV).Trim('\0');// BOXMSG_PV
            index = index + bytesBOXMSG_PV;
            // The MSG length must be read before the MSG text, because the text is sliced using
            // the length just stored.
            this.BOXMSG_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, BOXMSG_MSGL_MaxParameterSize); // BOXMSG_MSGL
            int bytesBOXMSG_MSG = 0;
            bytesBOXMSG_MSG = System.Convert.ToInt32(this.BOXMSG_MSGL);
            this.BOXMSG_MSG =  payload.Substring(index, bytesBOXMSG_MSG).Trim('\0');// BOXMSG_MSG
            index = index + bytesBOXMSG_MSG;
        }
        
        ///
        /// set 'allow sending notifications' flag for properties 
        /// basically this determines if events are raised when properties are changed
        /// this method is often used after reading values from a DB or some input that can have a lot of changes
        /// 
        /// should events be raised when properties are changed
        /// 
        public virtual void SetSendNotification( bool send = true )
        {
            // While this is false, both the setters and OnPropertyChanged raise nothing. Setting
            // it back to true does not replay the changes that were missed.
            _SendNotification = send;
        }
        
        
        // validation methods for each field
        ///
        /// properties used to get/validate values
        /// Values are zero-based and parameter numbers are 0->N for BOXMSG
        /// 
        protected bool IsValidBOXMSG_BXNL( decimal boxmsg_bxnl )
        {
            // Scaling by 1000 turns the value into integer thousandths for the checks. For
            // example, -999 becomes -999000 and 9999 becomes 9999000.
            bool bValid = true;
            if (( Convert.ToInt64(boxmsg_bxnl * 1000) < Convert.ToInt64( new decimal(-999*1000) )) ||
		( Convert.ToInt64(boxmsg_bxnl * 1000) > Convert.ToInt64( new decimal(9999*1000) )))
            {
                bValid = false;
            }
            else if (( Convert.ToInt64(boxmsg_bxnl * 1000) % Convert.ToInt64( new decimal(10) )) != 0 &&
		( boxmsg_bxnl != new decimal(9999) ))
            {
                bValid = false;
            }
            ;
            return bValid;
        }
        protected bool IsValidBOXMSG_BXN( string boxmsg_bxn )
        {
            bool bValid = true;
            // Length is never negative, so only null and strings longer than 65535 characters
            // fail.
            if (( boxmsg_bxn == null || boxmsg_bxn.Length < 0 ||(boxmsg_bxn.Length > UInt16.MaxValue )))
            {
                bValid = false;
            }
            ;
            return bValid;
        }
        protected bool IsValidBOXMSG_PVL( decimal boxmsg_pvl )
        {
            bool bValid = true;
            if (( Convert.ToInt64(boxmsg_pvl * 1000) < Convert.ToInt64( new decimal(-999*1000) )) ||
		( Convert.ToInt64(boxmsg_pvl * 1000) > Convert.ToInt64( new decimal(9999*1000) )))
            {
                bValid = false;
            }
            else if (( Convert.ToInt64(boxmsg_pvl * 1000) % Convert.ToInt64( new decimal(10) )) != 0 &&
		( boxmsg_pvl != new decimal(9999) ))
            {
                bValid = false;
            }
            ;
            return bValid;
        }
        protected bool IsValidBOXMSG_PV( string boxmsg_pv )
        {
            bool bValid = true;
            if (( boxmsg_pv == null || boxmsg_pv.Length < 0 ||(boxmsg_pv.Length > UInt16.MaxValue )))
            {
                bValid = false;
            }
            ;
            return bValid;
        }
        protected bool IsValidBOXMSG_MSGL( decimal boxmsg_msgl )
        {
            bool bValid = true;
            if (( Convert.ToInt64(boxmsg_msgl * 1000) < Convert.ToInt64( new decimal(-999*1000) )) ||
		( Convert.ToInt64(boxmsg_msgl * 1000) > Convert.ToInt64( new decimal(9999*1000) )))
            {
                bValid = false;
            }
            else if (( Convert.ToInt64(boxmsg_msgl * 1000) % Convert.ToInt64( new decimal(10) )) != 0 &&
		( boxmsg_msgl != new decimal(9999) ))
            {
                bValid = false;
            }
            ;
            return bValid;
        }
        protected bool IsValidBOXMSG_MSG( string boxmsg_msg )
        {
            bool bValid = true;
            if (( boxmsg_msg == null || boxmsg_msg.Length < 0 ||(boxmsg_msg.Length > UInt16.MaxValue )))
            {
                bValid = false;
            }
            ;
            return bValid;
        }
        protected bool IsValidID( UInt32 id )
        {
            bool bValid = true;
            // A uint is never below 0, and id % 1 is always 0, so only values above 0xFFFFFF00
            // fail here.
            if (( id < 0x00  || id > 0xFFFFFF00 ))
            {
                bValid = false;
            }
            else if (( id % 0x1 ) != 0 &&
		( id != 0xFFFFFF00 ))
            {
                bValid = false;
            }
            ;
            return bValid;
        }
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool bValid = true;
            // The limit is 255 characters, not 65535 as for the BOXMSG strings.
            if (( rmrlabel == null || rmrlabel.Length < 0 ||(rmrlabel.Length > Byte.MaxValue )))
            {
                bValid = false;
            }
            ;
            return bValid;
        }
        protected bool IsValidRmrType( string rmrtype )
        {
            bool bValid = true;
            if (( rmrtype == null || rmrtype.Length < 0 ||(rmrtype.Length > Byte.MaxValue )))
            {
                bValid = false;
            }
            ;
            return bValid;
        }
        
        
        
        // events for field updates
        /// <summary>
        /// Property changed event used by WPF for data binding
        /// Raised when properties are set
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Method to raise property changed event
        /// </summary>
        /// <param name="name">Name of the property</param>
        protected virtual void OnPropertyChanged( string name )
        {
            // make sure there are subscribers and that property should be changing
            if(PropertyChanged != null && _SendNotification)
            {
                // The event is raised on the caller's thread with this object as the sender.
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
        
    } // end of class CBOXMSG
        
} // end of namespace DaldaVan
