/*
 * Models one telco receive-key parameter block as a set of properties with change notification,
 * and writes it out in the EPA text formats. Every value lives in the private STIMP017Telco_RxKEY
 * struct. Each public setter skips a value equal to the stored one, runs the matching IsValid
 * check, and stores only values that pass; it then raises PropertyChanged whenever notifications
 * are enabled. The EPA methods read the properties and emit them as sub-block 3, parameters 1 to
 * 7, with ID framing the config lines. SetSendNotification toggles one shared flag that both the
 * setters and OnPropertyChanged test, so turning it off silences every property at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds the raw values behind CTIMP017Telco_RxKEY's properties. Setters write here only after
    /// validation, and Equals compares these fields directly instead of going through the
    /// properties.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP017Telco_RxKEY
    {
        /// <summary>
        /// Parameters 1 to 4, 6 and 7 are strings whose validators accept only the empty string.
        /// Parameter 5 (HOOK, a byte) is the only numeric key value and is kept to 0 or 1.
        /// </summary>
        public string TIMP017Telco_RxKEY_KEY_KEY_CALL;
        public string TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH;
        public string TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL;
        public string TIMP017Telco_RxKEY_KEY_KEY_REDIAL;
        public byte TIMP017Telco_RxKEY_KEY_KEY_HOOK;
        public string TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED;
        public string TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED;
        /// <summary>
        /// ID is not one of sub-block 3's parameters; it only prefixes config lines and the group
        /// string. The two Rmr strings are never written by any EPA method of this class.
        /// </summary>
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }

    public class CTIMP017Telco_RxKEY : INotifyPropertyChanged
    {
        // Begin data member variables
        //****************************************************************************
        #region DATA MEMBER VARIABLES BEGIN

        private STIMP017Telco_RxKEY _TIMP017Telco_RxKEY;

        //--------------------------------------------------------
        // EPA data member variables.
        //
        protected List<XElement> _UnknownNodes = new();
        protected List<XAttribute> _UnknownAttributes = new();
        /// <summary>
        /// Shared gate read by every setter and again by OnPropertyChanged. It starts true, so
        /// events flow until SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion DATA MEMBER VARIABLES BEGIN
        //****************************************************************************
        // End data member variables

        // Begin construction
        //****************************************************************************
        #region CONSTRUCTION BEGIN

        public CTIMP017Telco_RxKEY()
        {
            // Strings are set to empty before SetDefaultValues runs, so they are never null even
            // if a derived override of that virtual method skips some of them. The setters compare
            // against these stored values. HOOK and ID are value types and already start at zero.
            _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_CALL = string.Empty;
            _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH = string.Empty;
            _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL = string.Empty;
            _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_REDIAL = string.Empty;
            _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED = string.Empty;
            _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED = string.Empty;
            _TIMP017Telco_RxKEY.RmrLabel = string.Empty;
            _TIMP017Telco_RxKEY.RmrType = string.Empty;

            // This is a virtual call from the constructor, so a derived override runs before any
            // derived constructor body. No handler can be subscribed yet, so the events raised
            // here reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies through the public setters, so every value is revalidated rather than copied raw.
        /// A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017Telco_RxKEY(CTIMP017Telco_RxKEY timp017telco_rxkey)
            : this()
        {
            SetValues(timp017telco_rxkey);
        }

        ~CTIMP017Telco_RxKEY() { }
        #endregion  CONSTRUCTION END
        //****************************************************************************
        // End construction

        // Begin public properties
        //****************************************************************************
        #region PUBLIC PROPERTIES BEGIN
        public string TIMP017Telco_RxKEY_KEY_KEY_CALL
        {
            // The set pipeline shared by every property works like this. A value equal to the
            // stored one is skipped. A value failing its validator is dropped with no error. Only
            // a passing value is stored. Since this field's validator accepts only "", assigning
            // "5" leaves the old value in place.
            set
            {
                if (value != _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_CALL)
                {
                    string _timp017telco_rxkey_key_key_call = value;
                    if (IsValidTIMP017Telco_RxKEY_KEY_KEY_CALL(_timp017telco_rxkey_key_key_call) == true)
                    {
                        _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_CALL = _timp017telco_rxkey_key_key_call;
                    }
                }

                // The event is raised even when the value was unchanged or rejected, so a listener
                // cannot infer a change from the event alone and should re-read the property.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Telco_RxKEY_KEY_KEY_CALL");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_CALL;
            }
        }

        public string TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH
        {
            set
            {
                if (value != _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH)
                {
                    string _timp017telco_rxkey_key_key_hook_flash = value;
                    // Same pipeline as KEY_CALL; only "" passes, and other text is silently
                    // dropped.
                    if (IsValidTIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH(_timp017telco_rxkey_key_key_hook_flash) == true)
                    {
                        _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH = _timp017telco_rxkey_key_key_hook_flash;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH;
            }
        }

        public string TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL
        {
            set
            {
                if (value != _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL)
                {
                    string _timp017telco_rxkey_key_key_speed_dial = value;
                    // Same pipeline; only "" passes, and other text is silently dropped.
                    if (IsValidTIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL(_timp017telco_rxkey_key_key_speed_dial) == true)
                    {
                        _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL = _timp017telco_rxkey_key_key_speed_dial;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL;
            }
        }

        public string TIMP017Telco_RxKEY_KEY_KEY_REDIAL
        {
            set
            {
                if (value != _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_REDIAL)
                {
                    string _timp017telco_rxkey_key_key_redial = value;
                    // Same pipeline; only "" passes, and other text is silently dropped.
                    if (IsValidTIMP017Telco_RxKEY_KEY_KEY_REDIAL(_timp017telco_rxkey_key_key_redial) == true)
                    {
                        _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_REDIAL = _timp017telco_rxkey_key_key_redial;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Telco_RxKEY_KEY_KEY_REDIAL");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_REDIAL;
            }
        }

        public byte TIMP017Telco_RxKEY_KEY_KEY_HOOK
        {
            set
            {
                if (value != _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK)
                {
                    byte _timp017telco_rxkey_key_key_hook = value;
                    // Values above 1 are clamped rather than rejected: setting 7 stores 1. A byte
                    // cannot go below 0, so the lower clamp leaves every input as it is.
                    if (_timp017telco_rxkey_key_key_hook > 1)
                    {
                        _timp017telco_rxkey_key_key_hook = 1;
                    }
                    if (_timp017telco_rxkey_key_key_hook < 0)
                    {
                        _timp017telco_rxkey_key_key_hook = 0;
                    }
                    // After clamping, the value is 0 or 1, so this check passes for every input
                    // that reaches it.
                    if (IsValidTIMP017Telco_RxKEY_KEY_KEY_HOOK(_timp017telco_rxkey_key_key_hook) == true)
                    {
                        _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK = _timp017telco_rxkey_key_key_hook;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Telco_RxKEY_KEY_KEY_HOOK");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK;
            }
        }

        public string TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED
        {
            set
            {
                if (value != _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED)
                {
                    string _timp017telco_rxkey_key_key_digit_pressed = value;
                    // Same pipeline; only "" passes, and other text is silently dropped.
                    if (IsValidTIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED(_timp017telco_rxkey_key_key_digit_pressed) == true)
                    {
                        _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED = _timp017telco_rxkey_key_key_digit_pressed;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED;
            }
        }

        public string TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED
        {
            set
            {
                if (value != _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED)
                {
                    string _timp017telco_rxkey_key_key_digit_released = value;
                    // Same pipeline; only "" passes, and other text is silently dropped.
                    if (IsValidTIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED(_timp017telco_rxkey_key_key_digit_released) == true)
                    {
                        _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED = _timp017telco_rxkey_key_key_digit_released;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED;
            }
        }

        public uint ID
        {
            set
            {
                if (value != _TIMP017Telco_RxKEY.ID)
                {
                    uint _id = value;
                    // Values above 4294967040 are clamped to it: 4294967295 (uint.MaxValue) stores
                    // 4294967040, and 4294967041 stores 4294967040 too.
                    if (_id > 4294967040)
                    {
                        _id = 4294967040;
                    }
                    if (_id < 0)
                    {
                        _id = 0;
                    }
                    // After clamping, the range check always passes, so any ID that differs from
                    // the stored one is stored.
                    if (IsValidID(_id) == true)
                    {
                        _TIMP017Telco_RxKEY.ID = _id;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.ID;
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 7 give the order that GetEPAConfigString and the case labels in
        /// GetEPAMacroString hard-code. Changing one means changing those literal numbers as well.
        /// </summary>
        public static uint TIMP017Telco_RxKEY_KEY_KEY_CALL_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Every MaxParameterSize here returns 0. As a result GetEPAPayloadLength reports 0, and
        /// HOOK is converted with size 0 in both payload methods.
        /// </summary>
        public static uint TIMP017Telco_RxKEY_KEY_KEY_CALL_MaxParameterSize { get { return 0; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_CALL_PropertyID { get { return 279; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH_ParameterNumber { get { return 2; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH_MaxParameterSize { get { return 0; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH_PropertyID { get { return 280; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL_ParameterNumber { get { return 3; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL_MaxParameterSize { get { return 0; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL_PropertyID { get { return 281; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_REDIAL_ParameterNumber { get { return 4; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_REDIAL_MaxParameterSize { get { return 0; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_REDIAL_PropertyID { get { return 282; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_HOOK_ParameterNumber { get { return 5; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_HOOK_MaxParameterSize { get { return 0; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_HOOK_PropertyID { get { return 283; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED_ParameterNumber { get { return 6; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize { get { return 0; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED_PropertyID { get { return 284; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED_ParameterNumber { get { return 7; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize { get { return 0; } }
        public static uint TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED_PropertyID { get { return 285; } }
        /// <summary>
        /// ID, RmrLabel and RmrType use parameter number 0, outside the 1 to 7 range that the
        /// serializers emit.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        public string RmrLabel
        {
            set
            {
                if (value != _TIMP017Telco_RxKEY.RmrLabel)
                {
                    string _rmrlabel = value;
                    // Accepts any non-null string of up to 255 characters. A 256-character label
                    // is ignored, the previous label stays, and the event still fires.
                    if (IsValidRmrLabel(_rmrlabel) == true)
                    {
                        _TIMP017Telco_RxKEY.RmrLabel = _rmrlabel;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.RmrLabel;
            }
        }

        public string RmrType
        {
            set
            {
                if (value != _TIMP017Telco_RxKEY.RmrType)
                {
                    string _rmrtype = value;
                    // Same rule as RmrLabel: non-null and at most 255 characters, otherwise the
                    // old type is kept.
                    if (IsValidRmrType(_rmrtype) == true)
                    {
                        _TIMP017Telco_RxKEY.RmrType = _rmrtype;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }

            get
            {
                return _TIMP017Telco_RxKEY.RmrType;
            }
        }
        #endregion PUBLIC PROPERTIES END
        //****************************************************************************
        // End public properties

        //****************************************************************************
        // Begin public methods
        //****************************************************************************
        #region PUBLIC METHODS BEGIN

        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each default must pass its validator; "" and 0 do. With
            // notifications on and a handler attached, this raises ten PropertyChanged events, one
            // per assignment.
            TIMP017Telco_RxKEY_KEY_KEY_CALL = "";
            TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH = "";
            TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL = "";
            TIMP017Telco_RxKEY_KEY_KEY_REDIAL = "";
            TIMP017Telco_RxKEY_KEY_KEY_HOOK = 0;
            TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED = "";
            TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP017Telco_RxKEY timp017telco_rxkey)
        {

            // Copies field by field in parameter order through the setters. A value that fails a
            // validator is not copied, and this object keeps its own value for that field.
            TIMP017Telco_RxKEY_KEY_KEY_CALL = timp017telco_rxkey.TIMP017Telco_RxKEY_KEY_KEY_CALL;
            TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH = timp017telco_rxkey.TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH;
            TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL = timp017telco_rxkey.TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL;
            TIMP017Telco_RxKEY_KEY_KEY_REDIAL = timp017telco_rxkey.TIMP017Telco_RxKEY_KEY_KEY_REDIAL;
            TIMP017Telco_RxKEY_KEY_KEY_HOOK = timp017telco_rxkey.TIMP017Telco_RxKEY_KEY_KEY_HOOK;
            TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED = timp017telco_rxkey.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED;
            TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED = timp017telco_rxkey.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED;
            ID = timp017telco_rxkey.ID;
            RmrLabel = timp017telco_rxkey.RmrLabel;
            RmrType = timp017telco_rxkey.RmrType;
        }

        public override bool Equals(Object other)
        {
            // Compares all ten stored fields, with strings compared by value. A null argument or a
            // different type fails the type test and returns false.
            return (other is CTIMP017Telco_RxKEY) &&
                (_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_CALL == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_CALL) &&
                (_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH) &&
                (_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL) &&
                (_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_REDIAL == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_REDIAL) &&
                (_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK) &&
                (_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED) &&
                (_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED) &&
                (_TIMP017Telco_RxKEY.ID == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.ID) &&
                (_TIMP017Telco_RxKEY.RmrLabel == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.RmrLabel) &&
                (_TIMP017Telco_RxKEY.RmrType == ((CTIMP017Telco_RxKEY)other)._TIMP017Telco_RxKEY.RmrType);
        }

        public override int GetHashCode() { return base.GetHashCode(); }

        public virtual bool IsValid()
        {
            // Field checks are OR-ed, so one passing field is enough. HOOK can only hold 0 or 1
            // through its setter, so its check alone makes this return true for every instance of
            // this class.
            return (IsValidTIMP017Telco_RxKEY_KEY_KEY_CALL(_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_CALL) ||
                IsValidTIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH(_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH) ||
                IsValidTIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL(_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL) ||
                IsValidTIMP017Telco_RxKEY_KEY_KEY_REDIAL(_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_REDIAL) ||
                IsValidTIMP017Telco_RxKEY_KEY_KEY_HOOK(_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_HOOK) ||
                IsValidTIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED(_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED) ||
                IsValidTIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED(_TIMP017Telco_RxKEY.TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED) ||
                IsValidID(_TIMP017Telco_RxKEY.ID) ||
                IsValidRmrLabel(_TIMP017Telco_RxKEY.RmrLabel) ||
                IsValidRmrType(_TIMP017Telco_RxKEY.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix from sub-block 3 and ID; for example, ID 12 gives "3,12,".
            string epaConfigBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(epaConfigBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, sub-block 3, the parameter number and the value, ended by
            // CRLF. With prefix "3,12," and HOOK 1, the fifth line is "3,12,3,5,1\r\n". The string
            // parameters are empty, so their lines end in ",\r\n". Lines are appended with +=, so
            // existing text is kept and a null configString acts as empty.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP017Telco_RxKEY_KEY_KEY_CALL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, TIMP017Telco_RxKEY_KEY_KEY_REDIAL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, TIMP017Telco_RxKEY_KEY_KEY_HOOK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)6, TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)7, TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends, and holds no parameter lines: ID 12 yields "3,12".
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so an unknown sub-block or parameter number returns an empty string
            // rather than the caller's previous text.
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 3) // TIMP017Telco_RxKEY
            {
                switch (parameterNumber)
                {
                    case 1: // KEY_KEY_CALL
                    {
                        // The output is only the prefix and the value; for example, prefix "M"
                        // with parameter 1 and an empty CALL gives "M,".
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_RxKEY_KEY_KEY_CALL);
                        break;
                    }
                    case 2: // KEY_HOOK_FLASH
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH);
                        break;
                    }
                    case 3: // KEY_SPEED_DIAL
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL);
                        break;
                    }
                    case 4: // KEY_REDIAL
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_RxKEY_KEY_KEY_REDIAL);
                        break;
                    }
                    case 5: // KEY_HOOK
                    {
                        // HOOK formats as its single decimal digit: prefix "M", parameter 5 and
                        // HOOK 1 give "M,1".
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_RxKEY_KEY_KEY_HOOK);
                        break;
                    }
                    case 6: // KEY_DIGIT_PRESSED
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED);
                        break;
                    }
                    case 7: // KEY_DIGIT_RELEASED
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED);
                        break;
                    }
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the seven key sizes plus ID's, each cast to ushort. All of them are 0, so the
            // result is "0". The RmrLabel and RmrType sizes are not included.
            ushort sizeOfPayload = (ushort)(
                (ushort)TIMP017Telco_RxKEY_KEY_KEY_CALL_MaxParameterSize + 
                (ushort)TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH_MaxParameterSize + 
                (ushort)TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL_MaxParameterSize + 
                (ushort)TIMP017Telco_RxKEY_KEY_KEY_REDIAL_MaxParameterSize + 
                (ushort)TIMP017Telco_RxKEY_KEY_KEY_HOOK_MaxParameterSize + 
                (ushort)TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize + 
                (ushort)TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize + 
                (ushort)ID_MaxParameterSize
            );
            payloadLength = string.Format("{0}", sizeOfPayload);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are concatenated without separators, in parameter order. The string fields
            // can only hold "", so in practice the payload is just the HOOK text.
            payload += TIMP017Telco_RxKEY_KEY_KEY_CALL;
            payload += TIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH;
            payload += TIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL;
            payload += TIMP017Telco_RxKEY_KEY_KEY_REDIAL;
            // HOOK goes through C1Packet.ConvertNumberToString with its max size and the length of
            // its decimal text, which is 1 for both 0 and 1.
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxKEY_KEY_KEY_HOOK, TIMP017Telco_RxKEY_KEY_KEY_HOOK_MaxParameterSize, TIMP017Telco_RxKEY_KEY_KEY_HOOK.ToString().Length);
            payload += TIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED;
            payload += TIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at the first character. Only HOOK is read back, so the string fields
            // keep their current values.
            int index = 0;
            // Convert.ToByte throws if the parsed number does not fit a byte. A fitting value
            // above 1 is then clamped to 1 by the setter.
            TIMP017Telco_RxKEY_KEY_KEY_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Telco_RxKEY_KEY_KEY_HOOK_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // The default argument true re-enables notifications. Values set while notifications
            // were off are still stored, but no catch-up event is raised for them.
            _SendNotification = send;
        }

        #endregion PUBLIC METHODS BEGIN
        //****************************************************************************
        // End public methods

        //****************************************************************************
        // Begin protected methods
        //****************************************************************************
        #region PROTECTED METHODS BEGIN
        protected bool IsValidTIMP017Telco_RxKEY_KEY_KEY_CALL(string timp017telco_rxkey_key_key_call)
        {
            bool valid = true;
            // Only the empty string passes; null or any non-empty text fails.
            if (timp017telco_rxkey_key_key_call == null ||
                timp017telco_rxkey_key_key_call.Length < 0 ||
                timp017telco_rxkey_key_key_call.Length > 0
                )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Telco_RxKEY_KEY_KEY_HOOK_FLASH(string timp017telco_rxkey_key_key_hook_flash)
        {
            bool valid = true;
            // Only the empty string passes; null or any non-empty text fails.
            if (timp017telco_rxkey_key_key_hook_flash == null ||
                timp017telco_rxkey_key_key_hook_flash.Length < 0 ||
                timp017telco_rxkey_key_key_hook_flash.Length > 0
                )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Telco_RxKEY_KEY_KEY_SPEED_DIAL(string timp017telco_rxkey_key_key_speed_dial)
        {
            bool valid = true;
            // Only the empty string passes; null or any non-empty text fails.
            if (timp017telco_rxkey_key_key_speed_dial == null ||
                timp017telco_rxkey_key_key_speed_dial.Length < 0 ||
                timp017telco_rxkey_key_key_speed_dial.Length > 0
                )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Telco_RxKEY_KEY_KEY_REDIAL(string timp017telco_rxkey_key_key_redial)
        {
            bool valid = true;
            // Only the empty string passes; null or any non-empty text fails.
            if (timp017telco_rxkey_key_key_redial == null ||
                timp017telco_rxkey_key_key_redial.Length < 0 ||
                timp017telco_rxkey_key_key_redial.Length > 0
                )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Telco_RxKEY_KEY_KEY_HOOK(byte timp017telco_rxkey_key_key_hook)
        {
            bool valid = true;
            // Accepts exactly 0 and 1; every other byte fails this range test.
            if (timp017telco_rxkey_key_key_hook < 0 ||
                timp017telco_rxkey_key_key_hook > 1
                )
            {
                valid = false;
            }
            else if (timp017telco_rxkey_key_key_hook % 1 != 0 && timp017telco_rxkey_key_key_hook != 1)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Telco_RxKEY_KEY_KEY_DIGIT_PRESSED(string timp017telco_rxkey_key_key_digit_pressed)
        {
            bool valid = true;
            // Only the empty string passes; null or any non-empty text fails.
            if (timp017telco_rxkey_key_key_digit_pressed == null ||
                timp017telco_rxkey_key_key_digit_pressed.Length < 0 ||
                timp017telco_rxkey_key_key_digit_pressed.Length > 0
                )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidTIMP017Telco_RxKEY_KEY_KEY_DIGIT_RELEASED(string timp017telco_rxkey_key_key_digit_released)
        {
            bool valid = true;
            // Only the empty string passes; null or any non-empty text fails.
            if (timp017telco_rxkey_key_key_digit_released == null ||
                timp017telco_rxkey_key_key_digit_released.Length < 0 ||
                timp017telco_rxkey_key_key_digit_released.Length > 0
                )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Accepts 0 through 4294967040 inclusive, the same bound that the ID setter clamps to.
            if (id < 0 ||
                id > 4294967040
                )
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Must be non-null and at most 255 characters; the empty string is valid.
            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255
                )
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Must be non-null and at most 255 characters; the empty string is valid.
            if (rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255
                )
            {
                valid = false;
            }
            return valid;
        }
        #endregion PROTECTED METHODS BEGIN
        //****************************************************************************
        // End protected methods

        
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so that an unsubscribe on another thread, between
            // the null check and the call, cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            // Checking _SendNotification again here means a direct call from a derived class is
            // also silenced by the flag, not just the calls from the setters.
            if (handler != null && _SendNotification == true)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
       
    }
}
