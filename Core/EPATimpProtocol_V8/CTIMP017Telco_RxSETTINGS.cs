/*
 * Holds fourteen numbered settings plus an ID and two free-text labels in one private struct, and
 * exposes each value through a property whose setter clamps, validates and then raises
 * PropertyChanged. The same values leave the class in three text forms: CRLF-terminated config
 * lines tagged with sub-block 2 and a parameter number, a single "prefix,value" macro string, and
 * a fixed-width command payload whose field widths come from the MaxParameterSize properties.
 * SetEPACommandPayload reads that payload back in the same field order, assigning through the
 * setters. Construction clears the strings and applies defaults, and the copy constructor then
 * copies another instance over them through the same setters.
 */
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Globalization;
using System;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so a bound view is told after each property assignment
    /// while notifications are switched on. Most public methods are virtual, so a subclass can
    /// change defaults, encodings and the overall validity check, while the per-field validators
    /// are protected and non-virtual.
    /// </summary>
    public class CTIMP017Telco_RxSETTINGS : INotifyPropertyChanged
    {
        #region Structures
        #region CTIMP017Telco_RxSETTINGS Structure
        /// <summary>
        /// Backing store for every public property. Getters read it directly, setters write to it
        /// only after clamping and validation, and Equals, GetHashCode and IsValid read its fields
        /// without going through the properties. Being a struct held in a field, it belongs to one
        /// instance and is never shared between instances.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Telco_RxSETTINGS
        {
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS;
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE;
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE;
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT;
            public System.Decimal TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION;
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE;
            public System.Decimal TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL;
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE;
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST;
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME;
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME;
            public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE;
            /// <summary>
            /// Both digit strings are at most 45 characters once stored, because their setters
            /// reject null and anything longer; the payload code below depends on that limit.
            /// </summary>
            public System.String TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS;
            public System.String TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;      
        };
        #endregion  
        #endregion        
        #region Constructor
        /// <summary>
        /// Field initializers run before this body, so _SendNotification is already true here; no
        /// handler can be attached yet, so the assignments in SetDefaultValues raise no events
        /// during construction.
        /// </summary>
        public CTIMP017Telco_RxSETTINGS()
        {
            // The struct starts zeroed, which leaves string fields null; setting them to Empty
            // first means GetHashCode, which calls GetHashCode on all four strings, never meets
            // null.
            _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS = System.String.Empty;
            _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER = System.String.Empty;
            _TIMP017Telco_RxSETTINGS.RmrLabel = System.String.Empty;
            _TIMP017Telco_RxSETTINGS.RmrType = System.String.Empty;
            // SetDefaultValues is virtual, so an override in a subclass runs here, before that
            // subclass's own constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so defaults are in place before the copy.
        /// A null argument fails with a NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017Telco_RxSETTINGS(CTIMP017Telco_RxSETTINGS timp017telco_rxsettings) : this()
        {
            // Values stored in the source already passed these same clamps and validators when
            // they were set, so each one is accepted unchanged and the copy ends up equal to the
            // source under Equals.
            SetValues(timp017telco_rxsettings);
        }
        #endregion
        #region Destructor
        ~CTIMP017Telco_RxSETTINGS()
        {
            
        }
        #endregion        
        #region Properties & Class/Structure Variables 
        /// <summary>
        /// The copy constructor, SetValues and SetEPACommandPayload all write through the
        /// properties rather than this struct, so every incoming value is clamped and validated on
        /// the way in.
        /// </summary>
        private STIMP017Telco_RxSETTINGS _TIMP017Telco_RxSETTINGS;
        protected List<XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Checked twice on each assignment, once in the setter and once in OnPropertyChanged, so
        /// turning it off through SetSendNotification silences every property at once.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Every value setter in this class follows this pattern: when the new value differs from
        /// the stored one, clamp it into range, run the matching IsValid method, and store it only
        /// if that passes. Accepted range here is 0 to 4.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS; }
            set 
            {
                // Assigning the value that is already stored skips clamping and validation
                // entirely but still reaches the notification step below.
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS)
                {
                    Byte lvalue = value;
                    // Out-of-range input is pulled to the nearest bound rather than rejected, e.g.
                    // assigning 9 stores 4 and assigning 4 again afterwards changes nothing.
                    if (lvalue > 4)
                        lvalue = 4;
                    if (lvalue < 0)
                        lvalue = 0;

                    // After clamping to 0..4 this check accepts the value, so for this byte
                    // property the clamp alone decides what is stored; a false result would leave
                    // the previous value in place.
                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS = lvalue;
                    }
                }
                
                // The event is raised after every assignment while notifications are on, whether
                // the value changed, was clamped or was rejected, so listeners need to re-read the
                // property to learn what was actually stored.
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS");
            } 
        }
        /// <summary>
        /// Parameter numbers run from 1 to 14 in struct order, and the same numbers are hard-coded
        /// in the config lines of GetEPAConfigString and the case labels of GetEPAMacroString;
        /// renumbering here means changing all three places together.
        /// </summary>
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Width of this field in the command payload. GetEPACommandPayload and
        /// SetEPACommandPayload use it as the field size, and GetEPAPayloadLength adds it into the
        /// total payload length.
        /// </summary>
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize
        {
            get { return 5; }
        }
        /// <summary>
        /// Fixed identifier for this property. The fourteen numbered settings take consecutive
        /// values from 0x0109 to 0x0116 in parameter order, while ID, RmrLabel and RmrType use
        /// their own separate values.
        /// </summary>
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS_PropertyID
        {
            get { return 0x0109; }
        }

        /// <summary>
        /// Accepted range is 0 to 3; larger input is clamped to 3 before validation.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE)
                {
                    Byte lvalue = value;
                    if (lvalue > 3)
                        lvalue = 3;
                    if (lvalue < 0)
                        lvalue = 0;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE_PropertyID
        {
            get { return 0x010A; }
        }

        /// <summary>
        /// Unlike most byte settings here, this range starts at 1, so both the clamp and the
        /// default keep it within 1 to 3.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE)
                {
                    Byte lvalue = value;
                    if (lvalue > 3)
                        lvalue = 3;
                    // Assigning 0 stores 1, because the lower bound is 1.
                    if (lvalue < 1)
                        lvalue = 1;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE_PropertyID
        {
            get { return 0x010B; }
        }

        /// <summary>
        /// Accepted range is 0 to 2; larger input is clamped to 2.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT)
                {
                    Byte lvalue = value;
                    if (lvalue > 2)
                        lvalue = 2;
                    if (lvalue < 0)
                        lvalue = 0;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_ADAPT(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT_PropertyID
        {
            get { return 0x010C; }
        }

        /// <summary>
        /// Decimal setting held between 50 and 2000 in steps of 0.5. Clamping fixes the range
        /// first, so the step test in its validator is the only way an assignment here can be
        /// rejected.
        /// </summary>
        public System.Decimal TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION)
                {
                    System.Decimal lvalue = value;
                    // E.g. assigning 3000 stores 2000 and assigning 10 stores 50, since both are
                    // multiples of 0.5 and pass validation once clamped.
                    if (lvalue > 2000.000m)
                        lvalue = 2000.000m;
                    if (lvalue < 50.000m)
                        lvalue = 50.000m;

                    // A value inside the range but off the 0.5 grid is refused without any error,
                    // e.g. 1007.3 leaves the previous value in place while 1007.5 is stored.
                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION_ParameterNumber
        {
            get { return 5; }
        }
        /// <summary>
        /// Eight characters, the widest of the numeric fields, as the value can carry up to four
        /// digits plus a fraction.
        /// </summary>
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize
        {
            get { return 8; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION_PropertyID
        {
            get { return 0x010D; }
        }

        /// <summary>
        /// Accepted range is 0 to 2; larger input is clamped to 2.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE)
                {
                    Byte lvalue = value;
                    if (lvalue > 2)
                        lvalue = 2;
                    if (lvalue < 0)
                        lvalue = 0;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE_PropertyID
        {
            get { return 0x010E; }
        }

        /// <summary>
        /// Decimal setting held between -12 and 12 in steps of 0.5; negative values are allowed
        /// here, unlike every byte setting in this class.
        /// </summary>
        public System.Decimal TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL)
                {
                    System.Decimal lvalue = value;
                    if (lvalue > 12.000m)
                        lvalue = 12.000m;
                    // E.g. assigning -20 stores -12. After clamping only the step test can reject,
                    // so -1.5 is stored while 3.25 is refused and the old value stays.
                    if (lvalue < -12.000m)
                        lvalue = -12.000m;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL_PropertyID
        {
            get { return 0x010F; }
        }

        /// <summary>
        /// Accepted range is 0 to 2; larger input is clamped to 2.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE)
                {
                    Byte lvalue = value;
                    if (lvalue > 2)
                        lvalue = 2;
                    if (lvalue < 0)
                        lvalue = 0;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE_ParameterNumber
        {
            get { return 8; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE_PropertyID
        {
            get { return 0x0110; }
        }

        /// <summary>
        /// Accepted range is 0 to 2; larger input is clamped to 2.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST)
                {
                    Byte lvalue = value;
                    if (lvalue > 2)
                        lvalue = 2;
                    if (lvalue < 0)
                        lvalue = 0;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST_ParameterNumber
        {
            get { return 9; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST_PropertyID
        {
            get { return 0x0111; }
        }

        /// <summary>
        /// Accepted range is 0 to 7; larger input is clamped to 7.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME)
                {
                    Byte lvalue = value;
                    if (lvalue > 7)
                        lvalue = 7;
                    if (lvalue < 0)
                        lvalue = 0;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME_ParameterNumber
        {
            get { return 10; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME_PropertyID
        {
            get { return 0x0112; }
        }

        /// <summary>
        /// Accepted range is 0 to 15; larger input is clamped to 15.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME)
                {
                    Byte lvalue = value;
                    if (lvalue > 15)
                        lvalue = 15;
                    if (lvalue < 0)
                        lvalue = 0;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME_ParameterNumber
        {
            get { return 11; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME_PropertyID
        {
            get { return 0x0113; }
        }

        /// <summary>
        /// Range starts at 1, like the ring type, so assigning 0 stores 1 and anything above 16
        /// stores 16.
        /// </summary>
        public System.Byte TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE)
                {
                    Byte lvalue = value;
                    if (lvalue > 16)
                        lvalue = 16;
                    if (lvalue < 1)
                        lvalue = 1;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE_ParameterNumber
        {
            get { return 12; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE_MaxParameterSize
        {
            get { return 3; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE_PropertyID
        {
            get { return 0x0114; }
        }

        /// <summary>
        /// String settings are never clamped or truncated: a null value or one longer than 45
        /// characters is simply refused and the previous string stays, while an empty string is
        /// accepted.
        /// </summary>
        public System.String TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS)
                {
                    System.String lvalue = value;

                    // String inequality compares contents, so assigning an equal string built
                    // elsewhere counts as no change and skips validation.
                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS_ParameterNumber
        {
            get { return 13; }
        }
        /// <summary>
        /// Also the fixed width of this string in the command payload, where it is NUL-padded to
        /// exactly 45 characters.
        /// </summary>
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize
        {
            get { return 45; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS_PropertyID
        {
            get { return 0x0115; }
        }

        /// <summary>
        /// Same rules as the last-dialed digits: null or longer than 45 characters is refused, and
        /// an empty string is allowed.
        /// </summary>
        public System.String TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER 
        { 
            get { return _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER)
                {
                    System.String lvalue = value;

                    if (IsValidTIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER");
            } 
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER_ParameterNumber
        {
            get { return 14; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER_MaxParameterSize
        {
            get { return 45; }
        }
        public static uint TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER_PropertyID
        {
            get { return 0x0116; }
        }

        /// <summary>
        /// Not part of the command payload or the numbered parameters; it appears only as the
        /// second element of the prefix that the config string methods build.
        /// </summary>
        public System.UInt32 ID 
        { 
            get { return _TIMP017Telco_RxSETTINGS.ID; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.ID)
                {
                    System.UInt32 lvalue = value;
                    // E.g. assigning uint.MaxValue stores 4294967040, the largest value IsValidID
                    // accepts.
                    if (lvalue > 4294967040u)
                        lvalue = 4294967040u;
                    if (lvalue < 0u)
                        lvalue = 0u;

                    if (IsValidID(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.ID = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("ID");
            } 
        }
        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and size 0, so they fall outside
        /// the 1..14 parameter scheme and add nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 0x00001568; }
        }

        /// <summary>
        /// Free-text label of up to 255 characters; null and longer strings are refused without
        /// error. It is compared in Equals and hashed, but no encoding method in this class emits
        /// it.
        /// </summary>
        public System.String RmrLabel 
        { 
            get { return _TIMP017Telco_RxSETTINGS.RmrLabel; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.RmrLabel)
                {
                    System.String lvalue = value;

                    if (IsValidRmrLabel(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.RmrLabel = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("RmrLabel");
            } 
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }

        /// <summary>
        /// Same rules as RmrLabel: at most 255 characters, null refused, and absent from every
        /// encoded form.
        /// </summary>
        public System.String RmrType 
        { 
            get { return _TIMP017Telco_RxSETTINGS.RmrType; }
            set 
            {
                if (value != _TIMP017Telco_RxSETTINGS.RmrType)
                {
                    System.String lvalue = value;

                    if (IsValidRmrType(lvalue))
                    {
                        _TIMP017Telco_RxSETTINGS.RmrType = lvalue;
                    }
                }
                
                if(_SendNotification)
                    OnPropertyChanged("RmrType");
            } 
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint RmrType_PropertyID
        {
            get { return 0x00010003; }
        }

        #endregion

		#region Methods        
        /// <summary>
        /// Resets all 17 values through their setters, so each assignment is clamped, validated
        /// and, if notifications are on and a handler is attached, announced. Called from the
        /// constructor, and it can be called again later to restore defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {                         
            TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS = 0;
            TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE = 0;
            // The struct starts at 0 here, so this assignment is a real change that lifts the
            // field into its valid range of 1 to 3.
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE = 1;
            TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT = 0;
            // 1007.0 lies on the 0.5 grid, so it passes the step test; decimal keeps its scale, so
            // it prints as "1007.0" in config lines and macro strings.
            TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION = 1007.0m;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE = 0;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL = 0.0m;
            TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE = 0;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST = 0;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME = 0;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME = 0;
            // Like the ring type, the zeroed struct value is raised to 1, the lowest accepted
            // country code.
            TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE = 1;
            TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS = "";
            TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER = "";
            // ID is reset along with the settings, so calling this on a live instance also clears
            // its ID back to 0.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies every value, ID included, from another instance through this instance's setters,
        /// so each property is revalidated and may raise its own PropertyChanged. A null argument
        /// throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP017Telco_RxSETTINGS timp017telco_rxsettings)
        {            
            TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS;
            TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE;
            TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT;
            TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL;
            TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME;
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME;
            TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE;
            TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS;
            TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER = timp017telco_rxsettings.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER;
            // ID is copied too, so after this the config prefixes of both instances are identical.
            ID = timp017telco_rxsettings.ID;
            RmrLabel = timp017telco_rxsettings.RmrLabel;
            RmrType = timp017telco_rxsettings.RmrType;
        }
        #endregion
        
        #region EPA Methods
        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," and hands it to the overload below, which appends one
        /// line per parameter. E.g. with defaults (ID 0) the first appended line is "2,0,2,1,0"
        /// followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The cast makes the leading 2 a ushort; it prints the same as a plain int 2.
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends 14 lines, one per parameter, as prefix, sub-block 2, parameter number and value,
        /// each ending in CRLF. The parameter numbers here must match the _ParameterNumber
        /// properties. Decimal values use invariant culture formatting.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {                  
            // Appends to rather than replaces configString, so a caller can collect several blocks
            // into one string; each line reads prefix, sub-block 2, parameter number, value.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 2, TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 3, TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 4, TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT);
            // Only the two decimal settings use invariant culture, so their decimal separator is
            // always a dot whatever the thread culture is, e.g. "2,0,2,5,1007.0".
            configString = configString + string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 2, 5, TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 6, TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE);
            configString = configString + string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 2, 7, TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 8, TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 9, TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 10, TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 11, TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 12, TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE);
            // Strings are inserted as they stand, with no quoting, so an empty digit string yields
            // a line ending in "2,13," followed by CRLF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 13, TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 14, TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER);
        }
        /// <summary>
        /// Unlike GetEPAConfigString this replaces configString, with no trailing comma, e.g. "2,0"
        /// for ID 0.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {                  
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter. Only sub-block 2 with parameter numbers 1 to
        /// 14 produce output; any other combination leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a call that matches no case returns an empty string rather than
            // whatever the caller passed in.
            macrostring = String.Empty;
            String readBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 2 is the only one this class serves, the same number written into every
            // config line above.
            if (subBlockNumber == 2)
            {
                switch (parameterNumber)
                {               
                    case 1:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS);
                        break;   
                    }
                    case 2:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE);
                        break;   
                    }
                    case 3:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE);
                        break;   
                    }
                    case 4:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT);
                        break;   
                    }
                    case 5:
                    {
                        // Invariant culture for the decimal settings, as in the config lines; e.g.
                        // prefix "R" with the default hook flash duration gives "R,1007.0".
                        macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION);
                        break;   
                    }
                    case 6:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE);
                        break;   
                    }
                    case 7:
                    {
                        macrostring = String.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL);
                        break;   
                    }
                    case 8:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE);
                        break;   
                    }
                    case 9:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST);
                        break;   
                    }
                    case 10:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME);
                        break;   
                    }
                    case 11:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME);
                        break;   
                    }
                    case 12:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE);
                        break;   
                    }
                    case 13:
                    {
                        // String parameters are written raw after the comma, so an empty digit
                        // string gives just "R," for prefix "R".
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS);
                        break;   
                    }
                    case 14:
                    {
                        macrostring = String.Format("{0},{1}", prefix, this.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER);
                        break;   
                    }
                }
            }
        }


        /// <summary>
        /// Reports the payload length as a decimal string: the sum of all fourteen field widths
        /// plus ID_MaxParameterSize, i.e. 5+5+5+5+8+3+7+3+5+5+5+3+45+45 = 149 plus 0, giving "149".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize +
            TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER_MaxParameterSize;
            // Adding ID_MaxParameterSize contributes 0, so the reported length is exactly the sum
            // of the payload field widths.
            payloadLength = string.Format("{0}", (length + ID_MaxParameterSize));
        }


        /// <summary>
        /// Appends the fourteen settings to payload in parameter order, the twelve numeric ones
        /// through C1Packet.ConvertNumberToString and the two strings NUL-padded to 45 characters.
        /// SetEPACommandPayload reads fields in this same order, so the two methods must change
        /// together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each call gets the value, its field width from MaxParameterSize, and the character
            // count of the value's ToString form, e.g. 1 for an auto-answer count of 4.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS,TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE,TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE,TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT,TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT.ToString().Length);
            // For the default hook flash duration the third argument is 6, the length of "1007.0";
            // ToString here uses the current culture.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION,TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE,TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE.ToString().Length);
            // A negative ring level counts its minus sign in the length, e.g. "-1.5" gives 4.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL,TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE,TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST,TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME,TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME,TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE,TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE_MaxParameterSize,TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE.ToString().Length);
            // The strings are padded with NUL characters to their fixed widths.
            payload = payload + TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS.PadRight((Int32)TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize, '\0');
            // The setters keep each string at 45 characters or fewer, so PadRight always yields
            // exactly 45 characters here and the two strings take the last 90 characters of the
            // payload.
            payload = payload + TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER.PadRight((Int32)TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload writes them, assigning each one
        /// through its setter, so incoming values are clamped and validated and may raise
        /// PropertyChanged. ID, RmrLabel and RmrType are not read and keep their current values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Passed by ref to each numeric read, so any advance made by
            // C1Packet.ConvertStringToNumber carries over to the next field; the string fields
            // below advance it by hand.
            int startIndex = 0;
            // Convert.ToByte throws OverflowException for numbers outside 0 to 255 before the
            // setter can clamp, and the properties assigned before the failing field keep their
            // new values.
            TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS_MaxParameterSize));
            TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE_MaxParameterSize));
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE_MaxParameterSize));
            TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT_MaxParameterSize));
            // The decimal settings take the read value directly with no byte conversion, so
            // fractions such as 1007.5 survive the round trip.
            TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION_MaxParameterSize);
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE_MaxParameterSize));
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL_MaxParameterSize);
            TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE_MaxParameterSize));
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST_MaxParameterSize));
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME_MaxParameterSize));
            TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME_MaxParameterSize));
            TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException when fewer than 45 characters remain
            // from startIndex. Trim strips NUL characters from both ends, so the padding added on
            // encode is removed.
            TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS = payload.Substring(startIndex,(Int32)TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize).Trim(new char[] {'\0'});
            // Moves past the whole 45-character field, padding included, so the next string starts
            // at the right place.
            startIndex = startIndex + (Int32)TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS_MaxParameterSize;
            TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER = payload.Substring(startIndex,(Int32)TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER_MaxParameterSize).Trim(new char[] {'\0'});
            // Leaves startIndex past both strings; with full-width numeric fields that is offset
            // 149, matching GetEPAPayloadLength.
            startIndex = startIndex + (Int32)TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER_MaxParameterSize;            
        }
        #endregion        
        #region Send Notification
        /// <summary>
        /// With the default argument, calling it turns notifications back on. While off, setters
        /// still clamp, validate and store, but no PropertyChanged is raised.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion        
        #region Property Validation        
        /// <summary>
        /// Accepts 0 to 4. Setters call each validator after clamping, and IsValid calls it again
        /// on the stored value; a false result makes a setter keep the previous value.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS(System.Byte timp017telco_rxsettings_settings_auto_answer_rings)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_auto_answer_rings < 0 || timp017telco_rxsettings_settings_auto_answer_rings > 4)
                valid = false;

            else if (timp017telco_rxsettings_settings_auto_answer_rings % 1 != 0 && timp017telco_rxsettings_settings_auto_answer_rings != 4)
                valid = false;
            
            return valid;
        }  
        
        

        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE(System.Byte timp017telco_rxsettings_settings_auto_disconnect_mode)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_auto_disconnect_mode < 0 || timp017telco_rxsettings_settings_auto_disconnect_mode > 3)
                valid = false;

            else if (timp017telco_rxsettings_settings_auto_disconnect_mode % 1 != 0 && timp017telco_rxsettings_settings_auto_disconnect_mode != 3)
                valid = false;
            
            return valid;
        }  
        
        

        /// <summary>
        /// Accepts 1 to 3, matching the clamp in the ring type setter.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE(System.Byte timp017telco_rxsettings_settings_ring_type)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_ring_type < 1 || timp017telco_rxsettings_settings_ring_type > 3)
                valid = false;

            else if ((timp017telco_rxsettings_settings_ring_type - 1) % 1 != 0 && timp017telco_rxsettings_settings_ring_type != 3)
                valid = false;
            
            return valid;
        }  
        
        

        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_ADAPT(System.Byte timp017telco_rxsettings_settings_adapt)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_adapt < 0 || timp017telco_rxsettings_settings_adapt > 2)
                valid = false;

            else if (timp017telco_rxsettings_settings_adapt % 1 != 0 && timp017telco_rxsettings_settings_adapt != 2)
                valid = false;
            
            return valid;
        }  
        
        

        /// <summary>
        /// Works in thousandths: the value times 1000 is converted to Int64, which rounds to the
        /// nearest whole number, and must lie between 50000 and 2000000 and divide evenly by 500.
        /// E.g. 1007.5 gives 1007500, a multiple of 500, so it is valid; 1007.3 gives 1007300,
        /// remainder 300, so it is not.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION(System.Decimal timp017telco_rxsettings_settings_hook_flash_duration)
        {
            bool valid = true;
            // Both bounds are scaled the same way as the value, so the range test compares whole
            // thousandths, 50000 to 2000000.
            if (Convert.ToInt64(timp017telco_rxsettings_settings_hook_flash_duration*1.0e3m) < Convert.ToInt64(50.000m*1.0e3m) || Convert.ToInt64(timp017telco_rxsettings_settings_hook_flash_duration*1.0e3m) > Convert.ToInt64(2000.000m*1.0e3m))
                valid = false;

            else if (Convert.ToInt64(timp017telco_rxsettings_settings_hook_flash_duration*1.0e3m) % Convert.ToInt64(0.500m*1.0e3m) != 0 && timp017telco_rxsettings_settings_hook_flash_duration != 2000.000m)
                valid = false;
            
            return valid;
        }  
        
        

        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE(System.Byte timp017telco_rxsettings_settings_ring_enable)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_ring_enable < 0 || timp017telco_rxsettings_settings_ring_enable > 2)
                valid = false;

            else if (timp017telco_rxsettings_settings_ring_enable % 1 != 0 && timp017telco_rxsettings_settings_ring_enable != 2)
                valid = false;
            
            return valid;
        }  
        
        

        /// <summary>
        /// Same thousandths scheme as the hook flash check, with bounds of -12000 to 12000. The C#
        /// remainder takes the sign of the dividend, so -1.5 gives -1500 % 500 = 0 and is accepted,
        /// while -1.25 gives -250 and is refused.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL(System.Decimal timp017telco_rxsettings_settings_ring_level)
        {
            bool valid = true;
            // Negative bounds scale the same way, so -12 becomes -12000 and the range test stays
            // in whole thousandths.
            if (Convert.ToInt64(timp017telco_rxsettings_settings_ring_level*1.0e3m) < Convert.ToInt64(-12.000m*1.0e3m) || Convert.ToInt64(timp017telco_rxsettings_settings_ring_level*1.0e3m) > Convert.ToInt64(12.000m*1.0e3m))
                valid = false;

            else if (Convert.ToInt64(timp017telco_rxsettings_settings_ring_level*1.0e3m) % Convert.ToInt64(0.500m*1.0e3m) != 0 && timp017telco_rxsettings_settings_ring_level != 12.000m)
                valid = false;
            
            return valid;
        }  
        
        

        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE(System.Byte timp017telco_rxsettings_settings_audible_connect_enable)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_audible_connect_enable < 0 || timp017telco_rxsettings_settings_audible_connect_enable > 2)
                valid = false;

            else if (timp017telco_rxsettings_settings_audible_connect_enable % 1 != 0 && timp017telco_rxsettings_settings_audible_connect_enable != 2)
                valid = false;
            
            return valid;
        }  
        
        

        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST(System.Byte timp017telco_rxsettings_settings_ring_cad_cust)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_ring_cad_cust < 0 || timp017telco_rxsettings_settings_ring_cad_cust > 2)
                valid = false;

            else if (timp017telco_rxsettings_settings_ring_cad_cust % 1 != 0 && timp017telco_rxsettings_settings_ring_cad_cust != 2)
                valid = false;
            
            return valid;
        }  
        
        

        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME(System.Byte timp017telco_rxsettings_settings_ring_on_time)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_ring_on_time < 0 || timp017telco_rxsettings_settings_ring_on_time > 7)
                valid = false;

            else if (timp017telco_rxsettings_settings_ring_on_time % 1 != 0 && timp017telco_rxsettings_settings_ring_on_time != 7)
                valid = false;
            
            return valid;
        }  
        
        

        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME(System.Byte timp017telco_rxsettings_settings_ring_off_time)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_ring_off_time < 0 || timp017telco_rxsettings_settings_ring_off_time > 15)
                valid = false;

            else if (timp017telco_rxsettings_settings_ring_off_time % 1 != 0 && timp017telco_rxsettings_settings_ring_off_time != 15)
                valid = false;
            
            return valid;
        }  
        
        

        /// <summary>
        /// Accepts 1 to 16, matching the clamp in the country code setter, so 0 is never valid.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE(System.Byte timp017telco_rxsettings_settings_country_code)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_country_code < 1 || timp017telco_rxsettings_settings_country_code > 16)
                valid = false;

            else if ((timp017telco_rxsettings_settings_country_code - 1) % 1 != 0 && timp017telco_rxsettings_settings_country_code != 16)
                valid = false;
            
            return valid;
        }  
        
        

        /// <summary>
        /// Only null or a length above 45 fails; an empty string is valid, which the defaults rely
        /// on.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS(System.String timp017telco_rxsettings_settings_last_dialed_digits)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_last_dialed_digits == null || timp017telco_rxsettings_settings_last_dialed_digits.Length < 0 || timp017telco_rxsettings_settings_last_dialed_digits.Length > 45)
                valid = false;
            
            return valid;
        }  
        
        

        protected bool IsValidTIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER(System.String timp017telco_rxsettings_settings_local_number)
        {
            bool valid = true;
            if (timp017telco_rxsettings_settings_local_number == null || timp017telco_rxsettings_settings_local_number.Length < 0 || timp017telco_rxsettings_settings_local_number.Length > 45)
                valid = false;
            
            return valid;
        }  
        
        

        /// <summary>
        /// Accepts 0 to 4294967040, the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(System.UInt32 id)
        {
            bool valid = true;
            if (id < 0u || id > 4294967040u)
                valid = false;

            else if (id % 1u != 0 && id != 4294967040u)
                valid = false;
            
            return valid;
        }  
        
        

        /// <summary>
        /// Allows up to 255 characters, much longer than the two digit strings, since the label
        /// never goes into the fixed-width payload.
        /// </summary>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;
            
            return valid;
        }  
        
        

        /// <summary>
        /// Same limit and null rule as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;
            
            return valid;
        }  
 
        #endregion
        
        #region PropertyChanged Members
        /// <summary>
        /// Declared virtual, so a subclass may replace the event accessors.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when a handler is attached and notifications are on; setters already check
        /// the flag, so this second check also covers any subclass that calls this method directly.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion    
        #region GetHashCode and Equals
        /// <summary>
        /// Compares the private struct fields of both instances directly, so no validation or
        /// notification is involved. A null or differently typed argument yields false, while an
        /// instance of a subclass can compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            // Decimal equality compares numeric value, so 1007.0 and 1007.00 count as equal even
            // though they print differently.
            return other is CTIMP017Telco_RxSETTINGS &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS &&
                   _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER &&
                   _TIMP017Telco_RxSETTINGS.ID == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.ID &&
                   _TIMP017Telco_RxSETTINGS.RmrLabel == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.RmrLabel &&
                   _TIMP017Telco_RxSETTINGS.RmrType == ((CTIMP017Telco_RxSETTINGS)other)._TIMP017Telco_RxSETTINGS.RmrType;
        }
 
        /// <summary>
        /// Hashes only ID and the four strings; the byte and decimal settings are left out, so
        /// instances that differ only there share a hash while Equals still tells them apart.
        /// Because these fields are settable, they must not change while the instance is a key in a
        /// dictionary or a member of a hash set.
        /// </summary>
        public override int GetHashCode()
        {
            // Lets the multiply-and-add wrap around on overflow instead of throwing under checked
            // arithmetic.
            unchecked
            {
                // The cast wraps IDs above int.MaxValue to negative numbers, e.g. 4294967040
                // becomes -256.
                int hash = (int)_TIMP017Telco_RxSETTINGS.ID;
                // Each step folds the next string in as hash times 31 plus its hash; the strings
                // are never null, because the constructor and setters keep them non-null.
                hash = hash * 31 + _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS.GetHashCode();
                hash = hash * 31 + _TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER.GetHashCode();
                hash = hash * 31 + _TIMP017Telco_RxSETTINGS.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP017Telco_RxSETTINGS.RmrType.GetHashCode();
                return hash;
            }
        }
        #endregion   
     
        #region ValidityCheck

        /// <summary>
        /// Re-runs every validator on the stored struct fields and stops at the first one that
        /// fails, so it reports whether the whole block currently satisfies every range, step and
        /// length rule.
        /// </summary>
        public virtual bool IsValid()
        {
            // The checks run in parameter order, followed by ID, RmrLabel and RmrType.
            return 
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_ANSWER_RINGS) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUTO_DISCONNECT_MODE) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_TYPE) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_ADAPT(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_ADAPT) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_HOOK_FLASH_DURATION) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ENABLE) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_LEVEL) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_AUDIBLE_CONNECT_ENABLE) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_CAD_CUST) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_ON_TIME) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_RING_OFF_TIME) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_COUNTRY_CODE) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LAST_DIALED_DIGITS) &&
            IsValidTIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER(_TIMP017Telco_RxSETTINGS.TIMP017Telco_RxSETTINGS_SETTINGS_LOCAL_NUMBER) &&
            IsValidID(_TIMP017Telco_RxSETTINGS.ID) &&
            IsValidRmrLabel(_TIMP017Telco_RxSETTINGS.RmrLabel) &&
            IsValidRmrType(_TIMP017Telco_RxSETTINGS.RmrType);
        }
        #endregion
        
        #region XML
        #endregion
    }
}
