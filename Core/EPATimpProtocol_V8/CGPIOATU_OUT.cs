/*
 * Stores one parameter block of seventeen values (fourteen numeric or text parameters plus ID,
 * RmrLabel and RmrType) in a private struct and exposes each value through a property whose setter
 * clamps it, validates it, stores it and raises PropertyChanged. The block can be written out as
 * text in several forms: config lines made of sub-block 0, a parameter number and a value; single
 * "prefix,value" macro strings; a total payload length; and one concatenated command payload,
 * which SetEPACommandPayload reads back in the same field order. The static ParameterNumber and
 * MaxParameterSize members set that order and the width of each numeric field, so the writers and
 * the parser must stay in step with them. Copying, defaulting and parsing all go through the
 * property setters, so the same clamping and validation apply to each of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Every property reads and writes a member of the single _GPIOATU_OUT struct. Listeners are
    /// told of changes through INotifyPropertyChanged, and the event name is always the property's
    /// own name.
    /// </summary>
    public class CGPIOATU_OUT : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing store for all seventeen values. Because this is a struct field, the setters
        /// change its members in place. Equals reads the other instance's struct directly rather
        /// than going through its properties.
        /// </summary>
        private CGPIOATU_OUT.SGPIOATU_OUT _GPIOATU_OUT;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, setters still clamp, validate and store values but raise no
        /// PropertyChanged. SetSendNotification sets it, and OnPropertyChanged checks it a second
        /// time.
        /// </summary>
        protected bool _SendNotification = true;

        public CGPIOATU_OUT() 
        {
            // The string members start as empty rather than the struct default of null. The
            // decimals and ID already default to 0.
            _GPIOATU_OUT.GPIOATU_OUT_GN = string.Empty;
            _GPIOATU_OUT.GPIOATU_OUT_PV = string.Empty;
            _GPIOATU_OUT.GPIOATU_OUT_MSG = string.Empty;
            _GPIOATU_OUT.RmrLabel = string.Empty;
            _GPIOATU_OUT.RmrType = string.Empty;
            
            // SetDefaultValues is virtual and is called from this constructor, so an override in a
            // derived class runs before that class's constructor body. No handler can be attached
            // yet, so construction raises no events.
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so every copied
        /// value is clamped and validated again. A null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CGPIOATU_OUT(CGPIOATU_OUT gpioatu_out) : this()
        {
            this.SetValues(gpioatu_out);
        }
        ~CGPIOATU_OUT()
        {
          
        }
        /// <summary>
        /// Backed by a decimal limited to -9..99 in steps of 0.01, with a fixed width of 2 in the
        /// command payload.
        /// </summary>
        public decimal GPIOATU_OUT_EPT
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_EPT;
            }
            set
            {
                // Only a value that differs from the stored one is clamped, checked and stored.
                // The notification below fires whether the value was unchanged, accepted or
                // rejected.
                if(_GPIOATU_OUT.GPIOATU_OUT_EPT != value)
                {
    
                    decimal val = value;
                    // Clamps into [-9, 99]. The bounds are computed as 99000*0.001 and
                    // -9000*0.001, which gives the decimals 99.000 and -9.000 with scale 3, so a
                    // clamped value prints with three decimal places, for example "99.000".
                    if( val >  99000*(decimal)1.0e-3)
                    {
                        val = 99000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)9000*(decimal)1.0e-3)
                    {
                        val = -(decimal)9000*(decimal)1.0e-3;
                    }
                     
                    
                    // Clamping alone does not guarantee acceptance: a value that is not a multiple
                    // of 0.01 fails IsValidGPIOATU_OUT_EPT and is dropped without error, keeping
                    // the old value. Example: 12.345 scales to 12345, which is not divisible by
                    // 10, so the field keeps its old value.
                    if (IsValidGPIOATU_OUT_EPT(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_EPT = val;
                    }
                }
                // Raised even when nothing was stored, so a bound view re-reads the property and
                // shows the value that was actually kept.
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_EPT");
                }
            }
        }
        /// <summary>
        /// Decimal limited to -999..9999 in steps of 0.01, with a payload width of 4.
        /// </summary>
        public decimal GPIOATU_OUT_EPN
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_EPN;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_EPN != value)
                {
    
                    decimal val = value;
                    // Clamps into [-999, 9999], again with scale 3, so 20000 is stored as
                    // 9999.000.
                    if( val >  9999000*(decimal)1.0e-3)
                    {
                        val = 9999000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)999000*(decimal)1.0e-3)
                    {
                        val = -(decimal)999000*(decimal)1.0e-3;
                    }
                     
                    
                    // A value with a nonzero third decimal, such as 5.125, is rejected here and
                    // the previous value stays.
                    if (IsValidGPIOATU_OUT_EPN(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_EPN = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_EPN");
                }
            }
        }
        /// <summary>
        /// Besides its own value, SetEPACommandPayload reads this property back as the number of
        /// characters to take for GPIOATU_OUT_GN.
        /// </summary>
        public decimal GPIOATU_OUT_GNL
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_GNL;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_GNL != value)
                {
    
                    decimal val = value;
                    // Uses the same [-999, 9999] range as EPN. A negative length that passes here
                    // would make the later Substring call in SetEPACommandPayload throw.
                    if( val >  9999000*(decimal)1.0e-3)
                    {
                        val = 9999000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)999000*(decimal)1.0e-3)
                    {
                        val = -(decimal)999000*(decimal)1.0e-3;
                    }
                     
                    
                    if (IsValidGPIOATU_OUT_GNL(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_GNL = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_GNL");
                }
            }
        }
        /// <summary>
        /// Text parameter. Its length in the command payload is given by GPIOATU_OUT_GNL, not by
        /// this value.
        /// </summary>
        public string GPIOATU_OUT_GN
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_GN;
            }
            set
            {
                // String comparison is by content (ordinal). No clamping is done on text:
                // IsValidGPIOATU_OUT_GN rejects null and anything longer than 65535 characters,
                // and the old text is kept in that case.
                if(_GPIOATU_OUT.GPIOATU_OUT_GN != value)
                {
    
                    string val = value;
                    
                    if (IsValidGPIOATU_OUT_GN(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_GN = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_GN");
                }
            }
        }
        /// <summary>
        /// Decimal limited to -999..9999 in steps of 0.01, with a payload width of 4.
        /// </summary>
        public decimal GPIOATU_OUT_BN
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_BN;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_BN != value)
                {
    
                    decimal val = value;
                    // Same clamp as EPN: an input of -1500 becomes -999.000.
                    if( val >  9999000*(decimal)1.0e-3)
                    {
                        val = 9999000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)999000*(decimal)1.0e-3)
                    {
                        val = -(decimal)999000*(decimal)1.0e-3;
                    }
                     
                    
                    if (IsValidGPIOATU_OUT_BN(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_BN = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_BN");
                }
            }
        }
        /// <summary>
        /// Uses the narrower [-9, 99] range in steps of 0.01, the same as EPT, GEPT, OPS and MD,
        /// with a payload width of 2.
        /// </summary>
        public decimal GPIOATU_OUT_PN
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_PN;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_PN != value)
                {
    
                    decimal val = value;
                    // An input of 150 is clamped to 99.000, which then passes validation.
                    if( val >  99000*(decimal)1.0e-3)
                    {
                        val = 99000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)9000*(decimal)1.0e-3)
                    {
                        val = -(decimal)9000*(decimal)1.0e-3;
                    }
                     
                    
                    if (IsValidGPIOATU_OUT_PN(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_PN = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_PN");
                }
            }
        }
        /// <summary>
        /// Besides its own value, SetEPACommandPayload uses this as the character count of
        /// GPIOATU_OUT_PV.
        /// </summary>
        public decimal GPIOATU_OUT_PVL
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_PVL;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_PVL != value)
                {
    
                    decimal val = value;
                    // Same [-999, 9999] clamp as the other four-wide fields.
                    if( val >  9999000*(decimal)1.0e-3)
                    {
                        val = 9999000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)999000*(decimal)1.0e-3)
                    {
                        val = -(decimal)999000*(decimal)1.0e-3;
                    }
                     
                    
                    if (IsValidGPIOATU_OUT_PVL(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_PVL = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_PVL");
                }
            }
        }
        /// <summary>
        /// Text parameter whose payload length travels in GPIOATU_OUT_PVL.
        /// </summary>
        public string GPIOATU_OUT_PV
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_PV;
            }
            set
            {
                // null and text over 65535 characters are refused and leave the previous text in
                // place, though the notification below still fires.
                if(_GPIOATU_OUT.GPIOATU_OUT_PV != value)
                {
    
                    string val = value;
                    
                    if (IsValidGPIOATU_OUT_PV(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_PV = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_PV");
                }
            }
        }
        /// <summary>
        /// Decimal limited to -9..99 in steps of 0.01, with a payload width of 2.
        /// </summary>
        public decimal GPIOATU_OUT_GEPT
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_GEPT;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_GEPT != value)
                {
    
                    decimal val = value;
                    // Same clamp as EPT: -20 becomes -9.000.
                    if( val >  99000*(decimal)1.0e-3)
                    {
                        val = 99000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)9000*(decimal)1.0e-3)
                    {
                        val = -(decimal)9000*(decimal)1.0e-3;
                    }
                     
                    
                    if (IsValidGPIOATU_OUT_GEPT(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_GEPT = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_GEPT");
                }
            }
        }
        /// <summary>
        /// Decimal limited to -999..9999 in steps of 0.01, with a payload width of 4.
        /// </summary>
        public decimal GPIOATU_OUT_GEPN
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_GEPN;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_GEPN != value)
                {
    
                    decimal val = value;
                    // Same clamp as EPN.
                    if( val >  9999000*(decimal)1.0e-3)
                    {
                        val = 9999000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)999000*(decimal)1.0e-3)
                    {
                        val = -(decimal)999000*(decimal)1.0e-3;
                    }
                     
                    
                    if (IsValidGPIOATU_OUT_GEPN(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_GEPN = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_GEPN");
                }
            }
        }
        /// <summary>
        /// Decimal limited to -9..99 in steps of 0.01, with a payload width of 2.
        /// </summary>
        public decimal GPIOATU_OUT_OPS
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_OPS;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_OPS != value)
                {
    
                    decimal val = value;
                    // Same clamp as EPT.
                    if( val >  99000*(decimal)1.0e-3)
                    {
                        val = 99000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)9000*(decimal)1.0e-3)
                    {
                        val = -(decimal)9000*(decimal)1.0e-3;
                    }
                     
                    
                    if (IsValidGPIOATU_OUT_OPS(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_OPS = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_OPS");
                }
            }
        }
        /// <summary>
        /// Decimal limited to -9..99 in steps of 0.01, with a payload width of 2.
        /// </summary>
        public decimal GPIOATU_OUT_MD
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_MD;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_MD != value)
                {
    
                    decimal val = value;
                    // Same clamp as EPT.
                    if( val >  99000*(decimal)1.0e-3)
                    {
                        val = 99000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)9000*(decimal)1.0e-3)
                    {
                        val = -(decimal)9000*(decimal)1.0e-3;
                    }
                     
                    
                    if (IsValidGPIOATU_OUT_MD(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_MD = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_MD");
                }
            }
        }
        /// <summary>
        /// Besides its own value, SetEPACommandPayload uses this as the character count of
        /// GPIOATU_OUT_MSG, the last field in the payload.
        /// </summary>
        public decimal GPIOATU_OUT_MSGL
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_MSGL;
            }
            set
            {
                if(_GPIOATU_OUT.GPIOATU_OUT_MSGL != value)
                {
    
                    decimal val = value;
                    // Same [-999, 9999] clamp as the other four-wide fields.
                    if( val >  9999000*(decimal)1.0e-3)
                    {
                        val = 9999000*(decimal)1.0e-3;
                    }
                    if( val <  -(decimal)999000*(decimal)1.0e-3)
                    {
                        val = -(decimal)999000*(decimal)1.0e-3;
                    }
                     
                    
                    if (IsValidGPIOATU_OUT_MSGL(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_MSGL = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_MSGL");
                }
            }
        }
        /// <summary>
        /// Text parameter whose payload length travels in GPIOATU_OUT_MSGL.
        /// </summary>
        public string GPIOATU_OUT_MSG
        {
            get
            {
                return _GPIOATU_OUT.GPIOATU_OUT_MSG;
            }
            set
            {
                // Accepted when non-null and at most 65535 characters long; otherwise the old text
                // is kept.
                if(_GPIOATU_OUT.GPIOATU_OUT_MSG != value)
                {
    
                    string val = value;
                    
                    if (IsValidGPIOATU_OUT_MSG(val))
                    {
                        _GPIOATU_OUT.GPIOATU_OUT_MSG = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GPIOATU_OUT_MSG");
                }
            }
        }

        /// <summary>
        /// ID is not written into the command payload. It appears only as the second element of the
        /// config-line prefix and of the group config string.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _GPIOATU_OUT.ID;
            }
            set
            {
                if(_GPIOATU_OUT.ID != value)
                {
    
                    uint val = value;
                    // Values above 4294967040 are stored as 4294967040. Every other uint value is
                    // accepted as given.
                    if( val > 4294967040)
                    {
                        val = 4294967040;
                    }
                    if( val < 0)
                    {
                        val = 0;
                    }
                     
                    
                    if (IsValidID(val))
                    {
                        _GPIOATU_OUT.ID = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Label text limited to 255 characters. It takes no part in any of the config, macro or
        /// payload strings.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _GPIOATU_OUT.RmrLabel;
            }
            set
            {
                if(_GPIOATU_OUT.RmrLabel != value)
                {
    
                    string val = value;
                    
                    // A null label or one longer than 255 characters is refused, and the previous
                    // label stays.
                    if (IsValidRmrLabel(val))
                    {
                        _GPIOATU_OUT.RmrLabel = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Type text with the same 255-character limit as RmrLabel. It is also absent from every
        /// serialized form.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _GPIOATU_OUT.RmrType;
            }
            set
            {
                if(_GPIOATU_OUT.RmrType != value)
                {
    
                    string val = value;
                    
                    if (IsValidRmrType(val))
                    {
                        _GPIOATU_OUT.RmrType = val;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber is the index written into config lines and matched by the switch in
        /// GetEPAMacroString. MaxParameterSize is the numeric width passed to C1Packet and summed
        /// by GetEPAPayloadLength. PropertyID is a fixed per-property constant.
        /// </summary>
        public static UInt32 GPIOATU_OUT_EPT_ParameterNumber{ get {return 0;} }
        public static UInt32 GPIOATU_OUT_EPT_MaxParameterSize{ get {return 2;} }
        public static UInt32 GPIOATU_OUT_EPT_PropertyID{ get {return 4947;} }
        public static UInt32 GPIOATU_OUT_EPN_ParameterNumber{ get {return 1;} }
        public static UInt32 GPIOATU_OUT_EPN_MaxParameterSize{ get {return 4;} }
        public static UInt32 GPIOATU_OUT_EPN_PropertyID{ get {return 4948;} }
        public static UInt32 GPIOATU_OUT_GNL_ParameterNumber{ get {return 2;} }
        public static UInt32 GPIOATU_OUT_GNL_MaxParameterSize{ get {return 4;} }
        public static UInt32 GPIOATU_OUT_GNL_PropertyID{ get {return 4949;} }
        public static UInt32 GPIOATU_OUT_GN_ParameterNumber{ get {return 3;} }
        /// <summary>
        /// Text parameters report a size of 0. Their real length is carried by the numeric field
        /// just before them: GNL for GN, PVL for PV and MSGL for MSG.
        /// </summary>
        public static UInt32 GPIOATU_OUT_GN_MaxParameterSize{ get {return 0;} }
        public static UInt32 GPIOATU_OUT_GN_PropertyID{ get {return 4950;} }
        public static UInt32 GPIOATU_OUT_BN_ParameterNumber{ get {return 4;} }
        public static UInt32 GPIOATU_OUT_BN_MaxParameterSize{ get {return 4;} }
        public static UInt32 GPIOATU_OUT_BN_PropertyID{ get {return 4951;} }
        public static UInt32 GPIOATU_OUT_PN_ParameterNumber{ get {return 5;} }
        public static UInt32 GPIOATU_OUT_PN_MaxParameterSize{ get {return 2;} }
        public static UInt32 GPIOATU_OUT_PN_PropertyID{ get {return 4952;} }
        public static UInt32 GPIOATU_OUT_PVL_ParameterNumber{ get {return 6;} }
        public static UInt32 GPIOATU_OUT_PVL_MaxParameterSize{ get {return 4;} }
        public static UInt32 GPIOATU_OUT_PVL_PropertyID{ get {return 4953;} }
        public static UInt32 GPIOATU_OUT_PV_ParameterNumber{ get {return 7;} }
        public static UInt32 GPIOATU_OUT_PV_MaxParameterSize{ get {return 0;} }
        public static UInt32 GPIOATU_OUT_PV_PropertyID{ get {return 4954;} }
        public static UInt32 GPIOATU_OUT_GEPT_ParameterNumber{ get {return 8;} }
        public static UInt32 GPIOATU_OUT_GEPT_MaxParameterSize{ get {return 2;} }
        public static UInt32 GPIOATU_OUT_GEPT_PropertyID{ get {return 4955;} }
        public static UInt32 GPIOATU_OUT_GEPN_ParameterNumber{ get {return 9;} }
        public static UInt32 GPIOATU_OUT_GEPN_MaxParameterSize{ get {return 4;} }
        public static UInt32 GPIOATU_OUT_GEPN_PropertyID{ get {return 4956;} }
        public static UInt32 GPIOATU_OUT_OPS_ParameterNumber{ get {return 10;} }
        public static UInt32 GPIOATU_OUT_OPS_MaxParameterSize{ get {return 2;} }
        public static UInt32 GPIOATU_OUT_OPS_PropertyID{ get {return 4957;} }
        public static UInt32 GPIOATU_OUT_MD_ParameterNumber{ get {return 11;} }
        public static UInt32 GPIOATU_OUT_MD_MaxParameterSize{ get {return 2;} }
        public static UInt32 GPIOATU_OUT_MD_PropertyID{ get {return 4958;} }
        public static UInt32 GPIOATU_OUT_MSGL_ParameterNumber{ get {return 12;} }
        public static UInt32 GPIOATU_OUT_MSGL_MaxParameterSize{ get {return 4;} }
        public static UInt32 GPIOATU_OUT_MSGL_PropertyID{ get {return 4959;} }
        public static UInt32 GPIOATU_OUT_MSG_ParameterNumber{ get {return 13;} }
        public static UInt32 GPIOATU_OUT_MSG_MaxParameterSize{ get {return 0;} }
        public static UInt32 GPIOATU_OUT_MSG_PropertyID{ get {return 4960;} }

        /// <summary>
        /// ID, RmrLabel and RmrType report parameter number 0 and size 0. They add nothing to
        /// GetEPAPayloadLength, and no serializer here looks them up by number.
        /// </summary>
        public static UInt32 ID_ParameterNumber{ get {return 0;} }
        public static UInt32 ID_MaxParameterSize{ get {return 0;} }
        public static UInt32 ID_PropertyID{ get {return 5480;} }
        public static UInt32 RmrLabel_ParameterNumber{ get {return 0;} }
        public static UInt32 RmrLabel_MaxParameterSize{ get {return 0;} }
        public static UInt32 RmrLabel_PropertyID{ get {return 65538;} }
        public static UInt32 RmrType_ParameterNumber{ get {return 0;} }
        public static UInt32 RmrType_MaxParameterSize{ get {return 0;} }
        public static UInt32 RmrType_PropertyID{ get {return 65539;} }

        
        /// <summary>
        /// Sequential layout with one-byte packing. The first fourteen members are declared in the
        /// same order as their ParameterNumber values 0 to 13.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,  Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct SGPIOATU_OUT
        {
            
            public decimal GPIOATU_OUT_EPT;
            public decimal GPIOATU_OUT_EPN;
            public decimal GPIOATU_OUT_GNL;
            public string GPIOATU_OUT_GN;
            public decimal GPIOATU_OUT_BN;
            public decimal GPIOATU_OUT_PN;
            public decimal GPIOATU_OUT_PVL;
            public string GPIOATU_OUT_PV;
            public decimal GPIOATU_OUT_GEPT;
            public decimal GPIOATU_OUT_GEPN;
            public decimal GPIOATU_OUT_OPS;
            public decimal GPIOATU_OUT_MD;
            public decimal GPIOATU_OUT_MSGL;
            public string GPIOATU_OUT_MSG;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;

        }
        //Method definitions
        
        public virtual void SetDefaultValues()
        {
            // Resets every value through its setter, so each reset raises PropertyChanged while
            // notifications are on. 0 passes every numeric validator and ID's check, and empty
            // text passes every length check, so all defaults are stored.
            this.GPIOATU_OUT_EPT = 0;
            this.GPIOATU_OUT_EPN = 0;
            this.GPIOATU_OUT_GNL = 0;
            this.GPIOATU_OUT_GN = "";
            this.GPIOATU_OUT_BN = 0;
            this.GPIOATU_OUT_PN = 0;
            this.GPIOATU_OUT_PVL = 0;
            this.GPIOATU_OUT_PV = "";
            this.GPIOATU_OUT_GEPT = 0;
            this.GPIOATU_OUT_GEPN = 0;
            this.GPIOATU_OUT_OPS = 0;
            this.GPIOATU_OUT_MD = 0;
            this.GPIOATU_OUT_MSGL = 0;
            this.GPIOATU_OUT_MSG = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";

        }
        public void SetValues(CGPIOATU_OUT gpioatu_out)
        {
            // Copies each value from the source in ParameterNumber order, then ID, RmrLabel and
            // RmrType. Each assignment goes through the setter, so a listener on this instance
            // receives one event per property while notifications are on.
            this.GPIOATU_OUT_EPT = gpioatu_out.GPIOATU_OUT_EPT;
            this.GPIOATU_OUT_EPN = gpioatu_out.GPIOATU_OUT_EPN;
            this.GPIOATU_OUT_GNL = gpioatu_out.GPIOATU_OUT_GNL;
            this.GPIOATU_OUT_GN = gpioatu_out.GPIOATU_OUT_GN;
            this.GPIOATU_OUT_BN = gpioatu_out.GPIOATU_OUT_BN;
            this.GPIOATU_OUT_PN = gpioatu_out.GPIOATU_OUT_PN;
            this.GPIOATU_OUT_PVL = gpioatu_out.GPIOATU_OUT_PVL;
            this.GPIOATU_OUT_PV = gpioatu_out.GPIOATU_OUT_PV;
            this.GPIOATU_OUT_GEPT = gpioatu_out.GPIOATU_OUT_GEPT;
            this.GPIOATU_OUT_GEPN = gpioatu_out.GPIOATU_OUT_GEPN;
            this.GPIOATU_OUT_OPS = gpioatu_out.GPIOATU_OUT_OPS;
            this.GPIOATU_OUT_MD = gpioatu_out.GPIOATU_OUT_MD;
            this.GPIOATU_OUT_MSGL = gpioatu_out.GPIOATU_OUT_MSGL;
            this.GPIOATU_OUT_MSG = gpioatu_out.GPIOATU_OUT_MSG;
            this.ID = gpioatu_out.ID;
            this.RmrLabel = gpioatu_out.RmrLabel;
            this.RmrType = gpioatu_out.RmrType;
        }
        public override bool Equals(Object other)
        {
            // Any CGPIOATU_OUT, including an instance of a derived class, passes this type test.
            // null and other types fail it and give false.
            bool result = other is CGPIOATU_OUT;
            if (result)
            {
                // Decimals compare by numeric value, so 99 equals 99.000 even though their text
                // forms differ. Strings compare by content. The && chain stops at the first
                // mismatch.
                result = result && _GPIOATU_OUT.GPIOATU_OUT_EPT == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_EPT;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_EPN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_EPN;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_GNL == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GNL;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_GN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GN;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_BN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_BN;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_PN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_PN;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_PVL == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_PVL;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_PV == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_PV;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_GEPT == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GEPT;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_GEPN == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_GEPN;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_OPS == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_OPS;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_MD == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_MD;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_MSGL == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_MSGL;
                result = result && _GPIOATU_OUT.GPIOATU_OUT_MSG == ((CGPIOATU_OUT)other)._GPIOATU_OUT.GPIOATU_OUT_MSG;
                result = result && _GPIOATU_OUT.ID == ((CGPIOATU_OUT)other)._GPIOATU_OUT.ID;
                result = result && _GPIOATU_OUT.RmrLabel == ((CGPIOATU_OUT)other)._GPIOATU_OUT.RmrLabel;
                result = result && _GPIOATU_OUT.RmrType == ((CGPIOATU_OUT)other)._GPIOATU_OUT.RmrType;
            }
            return result;
        }
        public override int GetHashCode() 
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }
        
        public virtual bool IsValid()
        {
            bool result = IsValidGPIOATU_OUT_EPT(_GPIOATU_OUT.GPIOATU_OUT_EPT);
            result = result || IsValidGPIOATU_OUT_EPN(_GPIOATU_OUT.GPIOATU_OUT_EPN);
            result = result || IsValidGPIOATU_OUT_GNL(_GPIOATU_OUT.GPIOATU_OUT_GNL);
            result = result || IsValidGPIOATU_OUT_GN(_GPIOATU_OUT.GPIOATU_OUT_GN);
            result = result || IsValidGPIOATU_OUT_BN(_GPIOATU_OUT.GPIOATU_OUT_BN);
            result = result || IsValidGPIOATU_OUT_PN(_GPIOATU_OUT.GPIOATU_OUT_PN);
            result = result || IsValidGPIOATU_OUT_PVL(_GPIOATU_OUT.GPIOATU_OUT_PVL);
            result = result || IsValidGPIOATU_OUT_PV(_GPIOATU_OUT.GPIOATU_OUT_PV);
            result = result || IsValidGPIOATU_OUT_GEPT(_GPIOATU_OUT.GPIOATU_OUT_GEPT);
            result = result || IsValidGPIOATU_OUT_GEPN(_GPIOATU_OUT.GPIOATU_OUT_GEPN);
            result = result || IsValidGPIOATU_OUT_OPS(_GPIOATU_OUT.GPIOATU_OUT_OPS);
            result = result || IsValidGPIOATU_OUT_MD(_GPIOATU_OUT.GPIOATU_OUT_MD);
            result = result || IsValidGPIOATU_OUT_MSGL(_GPIOATU_OUT.GPIOATU_OUT_MSGL);
            result = result || IsValidGPIOATU_OUT_MSG(_GPIOATU_OUT.GPIOATU_OUT_MSG);
            result = result || IsValidID(_GPIOATU_OUT.ID);
            result = result || IsValidRmrLabel(_GPIOATU_OUT.RmrLabel);
            result = result || IsValidRmrType(_GPIOATU_OUT.RmrType);

            return result;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from sub-block 0 and the ID, then lets the overload append the
            // lines. Example: ID 7 gives the prefix "0,7,".
            string configBeginning = string.Format("{0},{1},",0, ID);
            
            GetEPAConfigString( configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
                                                                                                                   
            // Each line is the prefix, then sub-block 0, the parameter number and the value,
            // ending in CR LF. With prefix "0,7," and EPT 1.5 the line reads "0,7,0,0,1.5". Lines
            // are appended to whatever configString already holds, and a null configString
            // concatenates as empty.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  0, GPIOATU_OUT_EPT);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  1, GPIOATU_OUT_EPN);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  2, GPIOATU_OUT_GNL);                                                                                                                                                
            // Text parameters are written as plain text in the value position. Decimals keep their
            // scale, so a clamped 99 appears as "99.000".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  3, GPIOATU_OUT_GN);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  4, GPIOATU_OUT_BN);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  5, GPIOATU_OUT_PN);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  6, GPIOATU_OUT_PVL);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  7, GPIOATU_OUT_PV);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  8, GPIOATU_OUT_GEPT);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0,  9, GPIOATU_OUT_GEPN);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 10, GPIOATU_OUT_OPS);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 11, GPIOATU_OUT_MD);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 12, GPIOATU_OUT_MSGL);                                                                                                                                                
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 13, GPIOATU_OUT_MSG);                                                                                                                                                
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            
            // Overwrites configString instead of appending, and has no trailing comma: ID 7 gives
            // "0,7".
            configString = string.Format("{0},{1}",0, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 0, or a parameter number outside 0 to 13,
            // returns an empty string.
            macrostring = string.Empty;
            string temp = string.Format("{0},{1},{2},",prefix,subBlockNumber, parameterNumber);
            
            if(subBlockNumber == 0)
            {
                // parameterNumber follows the ParameterNumber statics. Example: prefix "M" with
                // parameterNumber 7 gives "M," followed by the PV text.
                switch(parameterNumber)
                {
                    case 0:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_EPT);
                    }
                    break;
                    case 1:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_EPN);
                    }
                    break;
                    case 2:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_GNL);
                    }
                    break;
                    case 3:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_GN);
                    }
                    break;
                    case 4:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_BN);
                    }
                    break;
                    case 5:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_PN);
                    }
                    break;
                    case 6:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_PVL);
                    }
                    break;
                    case 7:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_PV);
                    }
                    break;
                    case 8:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_GEPT);
                    }
                    break;
                    case 9:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_GEPN);
                    }
                    break;
                    case 10:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_OPS);
                    }
                    break;
                    case 11:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_MD);
                    }
                    break;
                    case 12:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_MSGL);
                    }
                    break;
                    case 13:
                    {
                        macrostring = string.Format("{0},{1}",prefix, GPIOATU_OUT_MSG);
                    }
                    break;
                    // Parameter numbers above 13 leave macrostring empty.
                    default:
                    {
                        // nothing
                    }
                    break;
                }
            }
            
         
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths of the numeric fields, while the text fields and ID add 0. The
            // result is 2+4+4+0+4+2+4+0+2+4+2+2+4+0+0 = 34, whatever the text lengths are.
            UInt32 size = GPIOATU_OUT_EPT_MaxParameterSize + GPIOATU_OUT_EPN_MaxParameterSize + GPIOATU_OUT_GNL_MaxParameterSize + GPIOATU_OUT_GN_MaxParameterSize + GPIOATU_OUT_BN_MaxParameterSize + GPIOATU_OUT_PN_MaxParameterSize + GPIOATU_OUT_PVL_MaxParameterSize + GPIOATU_OUT_PV_MaxParameterSize + GPIOATU_OUT_GEPT_MaxParameterSize + GPIOATU_OUT_GEPN_MaxParameterSize + GPIOATU_OUT_OPS_MaxParameterSize + GPIOATU_OUT_MD_MaxParameterSize + GPIOATU_OUT_MSGL_MaxParameterSize + GPIOATU_OUT_MSG_MaxParameterSize + ID_MaxParameterSize;
            
            
            // Returned through the ref parameter as plain digits, i.e. "34".
            payloadLength = string.Format("{0}",size);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            
            
        // Appends the fields in ParameterNumber order. Each number is passed to
        // C1Packet.ConvertNumberToString together with its MaxParameterSize and the length of its
        // default ToString text. That length includes the decimal scale, so 99.000 has length 6
        // while 99 has length 2.
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_EPT, GPIOATU_OUT_EPT_MaxParameterSize,this.GPIOATU_OUT_EPT.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_EPN, GPIOATU_OUT_EPN_MaxParameterSize,this.GPIOATU_OUT_EPN.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_GNL, GPIOATU_OUT_GNL_MaxParameterSize,this.GPIOATU_OUT_GNL.ToString().Length);
        // Text is appended with nothing around it. The reader takes its length from GNL, so GNL
        // must equal the length of GN or every field after it is read from the wrong offset. PVL
        // with PV and MSGL with MSG follow the same rule.
        payload = payload + string.Format("{0}", this.GPIOATU_OUT_GN);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_BN, GPIOATU_OUT_BN_MaxParameterSize,this.GPIOATU_OUT_BN.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_PN, GPIOATU_OUT_PN_MaxParameterSize,this.GPIOATU_OUT_PN.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_PVL, GPIOATU_OUT_PVL_MaxParameterSize,this.GPIOATU_OUT_PVL.ToString().Length);
        payload = payload + string.Format("{0}", this.GPIOATU_OUT_PV);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_GEPT, GPIOATU_OUT_GEPT_MaxParameterSize,this.GPIOATU_OUT_GEPT.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_GEPN, GPIOATU_OUT_GEPN_MaxParameterSize,this.GPIOATU_OUT_GEPN.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_OPS, GPIOATU_OUT_OPS_MaxParameterSize,this.GPIOATU_OUT_OPS.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_MD, GPIOATU_OUT_MD_MaxParameterSize,this.GPIOATU_OUT_MD.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(this.GPIOATU_OUT_MSGL, GPIOATU_OUT_MSGL_MaxParameterSize,this.GPIOATU_OUT_MSGL.ToString().Length);
        payload = payload + string.Format("{0}", this.GPIOATU_OUT_MSG);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            
            
        // Every read shares index. ConvertStringToNumber moves it past each numeric field, and the
        // text steps move it by hand, so the read order must match GetEPACommandPayload exactly.
        int index = 0;
        // Each parsed number goes through its property setter, so it is clamped and may be
        // rejected exactly as if it had been typed in.
        GPIOATU_OUT_EPT = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_EPT_MaxParameterSize);
        GPIOATU_OUT_EPN = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_EPN_MaxParameterSize);
        GPIOATU_OUT_GNL = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_GNL_MaxParameterSize);
        
        int GPIOATU_OUT_GNLLength = 0;
        // The length is read back from the property, i.e. after the setter has clamped or rejected
        // the parsed number. A parsed 20000 becomes 9999, and a rejected number leaves the
        // previous GNL in use. Convert.ToInt32 rounds any fraction to the nearest integer.
        GPIOATU_OUT_GNLLength = System.Convert.ToInt32(GPIOATU_OUT_GNL);
        // Takes exactly that many characters and strips NUL characters from both ends. A negative
        // length, or one that runs past the end of payload, makes Substring throw
        // ArgumentOutOfRangeException.
        GPIOATU_OUT_GN = payload.Substring(index, GPIOATU_OUT_GNLLength).Trim(new char[]{'\0'});
        // Advances by the full raw length, including any NUL padding that was trimmed, so the next
        // field starts at the right offset.
        index += GPIOATU_OUT_GNLLength;
        
        GPIOATU_OUT_BN = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_BN_MaxParameterSize);
        GPIOATU_OUT_PN = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_PN_MaxParameterSize);
        GPIOATU_OUT_PVL = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_PVL_MaxParameterSize);
        
        int GPIOATU_OUT_PVLLength = 0;
        // Same step for PV: its character count comes from PVL after the setter has handled it.
        GPIOATU_OUT_PVLLength = System.Convert.ToInt32(GPIOATU_OUT_PVL);
        // NUL padding is trimmed from both ends, and a length beyond the remaining text throws.
        GPIOATU_OUT_PV = payload.Substring(index, GPIOATU_OUT_PVLLength).Trim(new char[]{'\0'});
        index += GPIOATU_OUT_PVLLength;
        
        GPIOATU_OUT_GEPT = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_GEPT_MaxParameterSize);
        GPIOATU_OUT_GEPN = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_GEPN_MaxParameterSize);
        GPIOATU_OUT_OPS = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_OPS_MaxParameterSize);
        GPIOATU_OUT_MD = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_MD_MaxParameterSize);
        GPIOATU_OUT_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, GPIOATU_OUT_MSGL_MaxParameterSize);
        
        int GPIOATU_OUT_MSGLLength = 0;
        // Same step for MSG: its character count comes from MSGL.
        GPIOATU_OUT_MSGLLength = System.Convert.ToInt32(GPIOATU_OUT_MSGL);
        GPIOATU_OUT_MSG = payload.Substring(index, GPIOATU_OUT_MSGLLength).Trim(new char[]{'\0'});
        // index is local and not returned, so any characters after MSG are ignored.
        index += GPIOATU_OUT_MSGLLength;
        }


        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only later setter calls and does not replay changes made while it was off.
            // Calling it with no argument switches notifications back on.
            _SendNotification = send;
        }

        protected bool IsValidGPIOATU_OUT_EPT(decimal gpioatu_out_ept)
        {
            bool isValid = true;
            // Multiplies by 1000 and rounds to a whole number, then requires the result to lie
            // between -9000 and 99000, i.e. -9 to 99 in real units.
            if(Convert.ToInt64(gpioatu_out_ept * (decimal)1000.0) < Convert.ToInt64((decimal)-9000000.0e-3) || Convert.ToInt64(gpioatu_out_ept * (decimal)1000.0) > Convert.ToInt64((decimal)99000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_ept * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_ept != (decimal)99000.0e-3)
            {
                // Reached when the scaled value is not a multiple of 10 and is not the upper bound
                // 99. Example: 1.23 scales to 1230 and passes, while 1.234 scales to 1234 and
                // fails.
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_EPN(decimal gpioatu_out_epn)
        {
            bool isValid = true;
            // Same scheme with scaled bounds of -999000 and 9999000, i.e. -999 to 9999 in steps of
            // 0.01.
            if(Convert.ToInt64(gpioatu_out_epn * (decimal)1000.0) < Convert.ToInt64((decimal)-999000000.0e-3) || Convert.ToInt64(gpioatu_out_epn * (decimal)1000.0) > Convert.ToInt64((decimal)9999000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_epn * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_epn != (decimal)9999000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_GNL(decimal gpioatu_out_gnl)
        {
            bool isValid = true;
            // Same range and 0.01 step as EPN. The result also decides whether a parsed GN length
            // is kept.
            if(Convert.ToInt64(gpioatu_out_gnl * (decimal)1000.0) < Convert.ToInt64((decimal)-999000000.0e-3) || Convert.ToInt64(gpioatu_out_gnl * (decimal)1000.0) > Convert.ToInt64((decimal)9999000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_gnl * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_gnl != (decimal)9999000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_GN(string gpioatu_out_gn)
        {
            bool isValid = true;
            // Rejects null and text longer than 65535 characters. Empty text is accepted.
            if(gpioatu_out_gn == null || gpioatu_out_gn.Length < 0 || gpioatu_out_gn.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_BN(decimal gpioatu_out_bn)
        {
            bool isValid = true;
            // Range -999 to 9999 with a step of 0.01: 3.14 passes, 3.141 fails.
            if(Convert.ToInt64(gpioatu_out_bn * (decimal)1000.0) < Convert.ToInt64((decimal)-999000000.0e-3) || Convert.ToInt64(gpioatu_out_bn * (decimal)1000.0) > Convert.ToInt64((decimal)9999000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_bn * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_bn != (decimal)9999000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_PN(decimal gpioatu_out_pn)
        {
            bool isValid = true;
            // Range -9 to 99 with a step of 0.01, the same as EPT.
            if(Convert.ToInt64(gpioatu_out_pn * (decimal)1000.0) < Convert.ToInt64((decimal)-9000000.0e-3) || Convert.ToInt64(gpioatu_out_pn * (decimal)1000.0) > Convert.ToInt64((decimal)99000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_pn * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_pn != (decimal)99000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_PVL(decimal gpioatu_out_pvl)
        {
            bool isValid = true;
            // Range -999 to 9999 with a step of 0.01. The result also decides whether a parsed PV
            // length is kept.
            if(Convert.ToInt64(gpioatu_out_pvl * (decimal)1000.0) < Convert.ToInt64((decimal)-999000000.0e-3) || Convert.ToInt64(gpioatu_out_pvl * (decimal)1000.0) > Convert.ToInt64((decimal)9999000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_pvl * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_pvl != (decimal)9999000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_PV(string gpioatu_out_pv)
        {
            bool isValid = true;
            // Rejects null and text longer than 65535 characters.
            if(gpioatu_out_pv == null || gpioatu_out_pv.Length < 0 || gpioatu_out_pv.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_GEPT(decimal gpioatu_out_gept)
        {
            bool isValid = true;
            // Range -9 to 99 with a step of 0.01.
            if(Convert.ToInt64(gpioatu_out_gept * (decimal)1000.0) < Convert.ToInt64((decimal)-9000000.0e-3) || Convert.ToInt64(gpioatu_out_gept * (decimal)1000.0) > Convert.ToInt64((decimal)99000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_gept * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_gept != (decimal)99000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_GEPN(decimal gpioatu_out_gepn)
        {
            bool isValid = true;
            // Range -999 to 9999 with a step of 0.01.
            if(Convert.ToInt64(gpioatu_out_gepn * (decimal)1000.0) < Convert.ToInt64((decimal)-999000000.0e-3) || Convert.ToInt64(gpioatu_out_gepn * (decimal)1000.0) > Convert.ToInt64((decimal)9999000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_gepn * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_gepn != (decimal)9999000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_OPS(decimal gpioatu_out_ops)
        {
            bool isValid = true;
            // Range -9 to 99 with a step of 0.01.
            if(Convert.ToInt64(gpioatu_out_ops * (decimal)1000.0) < Convert.ToInt64((decimal)-9000000.0e-3) || Convert.ToInt64(gpioatu_out_ops * (decimal)1000.0) > Convert.ToInt64((decimal)99000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_ops * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_ops != (decimal)99000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_MD(decimal gpioatu_out_md)
        {
            bool isValid = true;
            // Range -9 to 99 with a step of 0.01.
            if(Convert.ToInt64(gpioatu_out_md * (decimal)1000.0) < Convert.ToInt64((decimal)-9000000.0e-3) || Convert.ToInt64(gpioatu_out_md * (decimal)1000.0) > Convert.ToInt64((decimal)99000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_md * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_md != (decimal)99000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_MSGL(decimal gpioatu_out_msgl)
        {
            bool isValid = true;
            // Range -999 to 9999 with a step of 0.01. The result also decides whether a parsed MSG
            // length is kept.
            if(Convert.ToInt64(gpioatu_out_msgl * (decimal)1000.0) < Convert.ToInt64((decimal)-999000000.0e-3) || Convert.ToInt64(gpioatu_out_msgl * (decimal)1000.0) > Convert.ToInt64((decimal)9999000000.0e-3))
            {
                isValid = false;
            }
            else if( Convert.ToInt64(gpioatu_out_msgl * (decimal)1000.0) % Convert.ToInt64((decimal)10000.0e-3)  != 0 && gpioatu_out_msgl != (decimal)9999000.0e-3)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidGPIOATU_OUT_MSG(string gpioatu_out_msg)
        {
            bool isValid = true;
            // Rejects null and text longer than 65535 characters.
            if(gpioatu_out_msg == null || gpioatu_out_msg.Length < 0 || gpioatu_out_msg.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            // Rejects IDs above 4294967040, the same ceiling the ID setter clamps to. Every
            // smaller uint passes.
            if(id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if( id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Rejects null and labels longer than 255 characters.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Rejects null and types longer than 255 characters.
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        

        //event definitions

        public virtual event PropertyChangedEventHandler PropertyChanged;
                
                   
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are on. The
            // sender is this instance, and the name is the one passed in by the setter.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
