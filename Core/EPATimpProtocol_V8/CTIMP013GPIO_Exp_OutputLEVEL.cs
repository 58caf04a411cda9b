/*
 * Two parallel bindable data classes each hold one settable output value, plus a numeric ID and
 * two auxiliary strings, and turn that value into the comma-separated strings and fixed-width
 * payloads of the EPA text protocol. The first holds a text label of up to 129 characters; the
 * second holds a pin state clamped to 0..2. Every property setter validates (numeric ones clamp
 * first) and then raises PropertyChanged. SetDefaultValues, SetValues and SetEPACommandPayload all
 * write through these setters, so the same rules hold for values set in code, copied from another
 * instance or read from a payload. Only the main value goes into the command payload, while ID
 * appears only in the config and group strings. SetSendNotification(false) lets a caller batch
 * updates without events.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    #region TIMP013GPIO_Exp_OutputLEVEL (539) Class

    /// <summary>
    /// Bindable model for the label value; the private struct holds the data, and each public
    /// property wraps one of its fields with validation and change notification.
    /// </summary>
    public class CTIMP013GPIO_Exp_OutputLEVEL : INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Backing storage for all four properties; the properties and Equals read and write these
        /// fields directly, and Equals reads the other instance's fields without going through its
        /// getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013GPIO_Exp_OutputLEVEL
        {
            public System.String TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        }

        /// <summary>
        /// A struct field, so its string fields start null and ID starts at 0 until the constructor
        /// assigns them.
        /// </summary>
        private STIMP013GPIO_Exp_OutputLEVEL _TIMP013GPIO_Exp_OutputLEVEL;
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Gates PropertyChanged for every setter; it is changed through SetSendNotification and
        /// checked both in each setter and again in OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors\Finalizer

        public CTIMP013GPIO_Exp_OutputLEVEL()
        {
            // The strings are set directly, not through the setters, so they are non-null even if
            // an override of the virtual SetDefaultValues leaves them untouched; with these in
            // place, the "" assignments in SetDefaultValues see no change and store nothing.
            _TIMP013GPIO_Exp_OutputLEVEL.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP013GPIO_Exp_OutputLEVEL.RmrLabel = String.Empty;
            _TIMP013GPIO_Exp_OutputLEVEL.RmrType = String.Empty;
            // Calls a virtual method from the constructor, so an override in a derived class runs
            // before that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues copies the source
        /// through the setters, so the copy is validated like any assignment; a null source makes
        /// SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP013GPIO_Exp_OutputLEVEL(CTIMP013GPIO_Exp_OutputLEVEL timp013gpio_exp_outputlevel)
            : this()
        {
            SetValues(timp013gpio_exp_outputlevel);
        }


        ~CTIMP013GPIO_Exp_OutputLEVEL()
        {

        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The getter returns the backing field, which the constructor sets to empty and the setter
        /// never lets become null.
        /// </summary>
        public System.String TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL
        {
            get { return _TIMP013GPIO_Exp_OutputLEVEL.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL; }
            set
            {
                // String == compares content ordinally, so assigning an equal string skips
                // validation and storage.
                if (value != _TIMP013GPIO_Exp_OutputLEVEL.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL)
                {
                    System.String newValue = value;
                    // A null or over-129-character value is rejected silently and the old label
                    // stays; for example, a 130-character string leaves the field unchanged.
                    if (IsValidTIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL(newValue))
                    {
                        _TIMP013GPIO_Exp_OutputLEVEL.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL = newValue;
                    }
                }
                // Raised on every assignment while notifications are on, including unchanged or
                // rejected values.
                if (_SendNotification) OnPropertyChanged("TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL");
            }
        }

        /// <summary>
        /// ID is carried only in the config and group strings; the command payload never includes
        /// it.
        /// </summary>
        public System.UInt32 ID
        {
            get { return _TIMP013GPIO_Exp_OutputLEVEL.ID; }
            set
            {
                if (value != _TIMP013GPIO_Exp_OutputLEVEL.ID)
                {
                    System.UInt32 newValue = value;
                    // Clamps to the upper bound before validation, so out-of-range input is stored
                    // as the bound rather than rejected: assigning 0xFFFFFFFF stores 0xFFFFFF00.
                    if (newValue > 0xFFFFFF00)
                        newValue = 0xFFFFFF00;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _TIMP013GPIO_Exp_OutputLEVEL.ID = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public System.String RmrLabel
        {
            get { return _TIMP013GPIO_Exp_OutputLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP013GPIO_Exp_OutputLEVEL.RmrLabel)
                {
                    System.String newValue = value;
                    // Accepts up to 255 characters and rejects null, keeping the previous value in
                    // that case.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013GPIO_Exp_OutputLEVEL.RmrLabel = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public System.String RmrType
        {
            get { return _TIMP013GPIO_Exp_OutputLEVEL.RmrType; }
            set
            {
                if (value != _TIMP013GPIO_Exp_OutputLEVEL.RmrType)
                {
                    System.String newValue = value;
                    // Same non-null, 255-character rule as RmrLabel; there is no truncation, so a
                    // 256-character value is dropped whole.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013GPIO_Exp_OutputLEVEL.RmrType = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Public Properties to access Parameter data

        /// <summary>
        /// The label is parameter 1 with a 129-character field; the same 129 is the validator's
        /// length limit, the pad width when writing and the read width in SetEPACommandPayload, so
        /// changing it changes the payload layout.
        /// </summary>
        static public uint TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL_ParameterNumber { get { return 1; } }
        static public uint TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        static public uint TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL_PropertyID { get { return 2288; } }

        static public uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// A size of zero means ID adds nothing to GetEPAPayloadLength.
        /// </summary>
        static public uint ID_MaxParameterSize { get { return 0; } }
        static public uint ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// RmrLabel and RmrType have parameter number and size 0, and no serialization method here
        /// uses them.
        /// </summary>
        static public uint RmrLabel_ParameterNumber { get { return 0; } }
        static public uint RmrLabel_MaxParameterSize { get { return 0; } }
        static public uint RmrLabel_PropertyID { get { return 65538; } }

        static public uint RmrType_ParameterNumber { get { return 0; } }
        static public uint RmrType_MaxParameterSize { get { return 0; } }
        static public uint RmrType_PropertyID { get { return 65539; } }


        #endregion

        #region Default Value Methods

        /// <summary>
        /// Resets through the setters so validation and notifications apply; called on a live
        /// object with notifications on, subscribers see four PropertyChanged events.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct, so each value
        /// is revalidated and raises its own notification; the source's notification flag and
        /// subscribers are not copied.
        /// </summary>
        public void SetValues(CTIMP013GPIO_Exp_OutputLEVEL timp013gpio_exp_outputlevel)
        {
            TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL = timp013gpio_exp_outputlevel.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
            ID = timp013gpio_exp_outputlevel.ID;
            RmrLabel = timp013gpio_exp_outputlevel.RmrLabel;
            RmrType = timp013gpio_exp_outputlevel.RmrType;
        }
        #endregion
        #region Base Overrides

        virtual public event PropertyChangedEventHandler PropertyChanged; // INotifyPropertyChangedImplementation	
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled, with
        /// this instance as sender.
        /// </summary>
        virtual protected void OnPropertyChanged(String name)
        {
            if (null != PropertyChanged && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Value equality over all four backing fields, with strings compared by content; a null or
        /// unrelated argument gives false, while a derived-class instance passes the is test.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP013GPIO_Exp_OutputLEVEL &&
                   _TIMP013GPIO_Exp_OutputLEVEL.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL == ((CTIMP013GPIO_Exp_OutputLEVEL)other)._TIMP013GPIO_Exp_OutputLEVEL.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL &&
                   _TIMP013GPIO_Exp_OutputLEVEL.ID == ((CTIMP013GPIO_Exp_OutputLEVEL)other)._TIMP013GPIO_Exp_OutputLEVEL.ID &&
                   _TIMP013GPIO_Exp_OutputLEVEL.RmrLabel == ((CTIMP013GPIO_Exp_OutputLEVEL)other)._TIMP013GPIO_Exp_OutputLEVEL.RmrLabel &&
                   _TIMP013GPIO_Exp_OutputLEVEL.RmrType == ((CTIMP013GPIO_Exp_OutputLEVEL)other)._TIMP013GPIO_Exp_OutputLEVEL.RmrType;
        }



        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        virtual public Boolean IsValid()
        {
            return IsValidTIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL(_TIMP013GPIO_Exp_OutputLEVEL.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL) ||
                   IsValidID(_TIMP013GPIO_Exp_OutputLEVEL.ID) ||
                   IsValidRmrLabel(_TIMP013GPIO_Exp_OutputLEVEL.RmrLabel) ||
                   IsValidRmrType(_TIMP013GPIO_Exp_OutputLEVEL.RmrType);
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and delegates; for example, ID 5 and label HIGH append
        /// 1,5,1,1,HIGH followed by CR LF.
        /// </summary>
        virtual public void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can collect several lines in one string; the
        /// two 1s are sub-block 1 and parameter 1, the pair GetEPAMacroString also checks for.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Add class configurations
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, (TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL));
        }

        /// <summary>
        /// Overwrites configString with just the sub-block and ID, e.g. "1,5" for ID 5, with no
        /// trailing comma or line break.
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Get the config Group string
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        /// <summary>
        /// Only sub-block 1, parameter 1 produces output, as "&lt;prefix&gt;,&lt;label&gt;" (prefix
        /// M and label HIGH give "M,HIGH"); any other pair leaves macrostring empty.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Add class configurations
            if ((subBlockNumber == 1) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, (TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL));
            }
        }


        /// <summary>
        /// Sums the MaxParameterSize values of the label and ID: 129 + 0 gives the string "129",
        /// the width GetEPACommandPayload writes.
        /// </summary>
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
        	uint epaPayloadsize = TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize +
                                  ID_MaxParameterSize + 
                                  0;

            // Write out the payload length header
            payloadLength = string.Format("{0}", epaPayloadsize);
        }

        /// <summary>
        /// Appends the label padded with '\0' to the 129-character field size that
        /// SetEPACommandPayload reads.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            // Write out all fields
            payload += TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL.PadRight((int)TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the label from the first 129 characters and strips NUL characters from both ends,
        /// then stores it through the setter; a payload shorter than 129 characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
            // Read in payload
            int index = 0;
            TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL = payload.Substring(index, (int)TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            index += (int)TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize;
            // Read in ID field; Intentional skip over it, it should not have changed

        }


        /// <summary>
        /// The default argument true re-enables events; pass false before a batch of assignments
        /// and true afterwards. Re-enabling does not replay the events that were skipped.
        /// </summary>
        virtual public void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validation Propeties
        //**********************************************************************
        /// <summary>
        // boolean to make sure the TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL value is within range.
        /// </summary>
        /// <param name="TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL">value to be checked</param>
        /// <returns>True: within range, False: not within range</returns>
        //**********************************************************************
        protected Boolean IsValidTIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL(System.String timp013gpio_exp_outputlevel_level_label)
        {
            // Starts valid and turns false on the first failing check; null and anything over 129
            // characters fail, while the empty string passes.
            Boolean isValid = true;

            if (timp013gpio_exp_outputlevel_level_label == null)
            {
                isValid = false;
            }
            else if (timp013gpio_exp_outputlevel_level_label.Length < 0)
            {
                isValid = false;
            }
            else if (timp013gpio_exp_outputlevel_level_label.Length > 129)
            {
                isValid = false;
            }
            return isValid;
        }

        //**********************************************************************
        /// <summary>
        // boolean to make sure the ID value is within range.
        /// </summary>
        /// <param name="ID">value to be checked</param>
        /// <returns>True: within range, False: not within range</returns>
        //**********************************************************************
        protected Boolean IsValidID(System.UInt32 id)
        {
            // Accepts 0 through 0xFFFFFF00 inclusive; the ID setter clamps to that bound before
            // calling this, so a value coming through the setter is not rejected here.
            Boolean isValid = true;

            if (id < 0)
            {
                isValid = false;
            }
            else if (id > 0xFFFFFF00)
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && (id != 0xFFFFFF00))
            {
                isValid = false;
            }
            return isValid;
        }

        //**********************************************************************
        /// <summary>
        // boolean to make sure the RmrLabel value is within range.
        /// </summary>
        /// <param name="RmrLabel">value to be checked</param>
        /// <returns>True: within range, False: not within range</returns>
        //**********************************************************************
        protected Boolean IsValidRmrLabel(System.String rmrlabel)
        {
            // Null fails and the empty string passes; the limit is 255 characters, wider than the
            // label's 129.
            Boolean isValid = true;

            if (rmrlabel == null)
            {
                isValid = false;
            }
            else if (rmrlabel.Length < 0)
            {
                isValid = false;
            }
            else if (rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        //**********************************************************************
        /// <summary>
        // boolean to make sure the RmrType value is within range.
        /// </summary>
        /// <param name="RmrType">value to be checked</param>
        /// <returns>True: within range, False: not within range</returns>
        //**********************************************************************
        protected Boolean IsValidRmrType(System.String rmrtype)
        {
            // Same rule as IsValidRmrLabel: the value must be non-null and at most 255 characters.
            Boolean isValid = true;

            if (rmrtype == null)
            {
                isValid = false;
            }
            else if (rmrtype.Length < 0)
            {
                isValid = false;
            }
            else if (rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

    }
    #endregion
}
#region TIMP013GPIO_Exp_OutputPIN (538) Class

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Same pattern as the label class, but the value is a byte pin state limited to 0..2 and
    /// serialized as a number under sub-block 2.
    /// </summary>
    public class CTIMP013GPIO_Exp_OutputPIN : INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Backing storage; the byte state and ID start at 0, so only the two strings need explicit
        /// setup.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013GPIO_Exp_OutputPIN
        {
            public byte TIMP013GPIO_Exp_OutputPIN_PIN_STATE;
            public System.UInt32 ID;
            public System.String RmrLabel;
            public System.String RmrType;
        }

        private STIMP013GPIO_Exp_OutputPIN _TIMP013GPIO_Exp_OutputPIN;
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        protected bool _SendNotification = true;

        #endregion

        #region Constructors\Finalizer

        public CTIMP013GPIO_Exp_OutputPIN()
        {
            // Only the strings need presetting: the byte and uint fields already start at 0, which
            // are the values SetDefaultValues assigns.
            _TIMP013GPIO_Exp_OutputPIN.RmrLabel = String.Empty;
            _TIMP013GPIO_Exp_OutputPIN.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Applies the defaults first, then SetValues copies through the setters, clamping and
        /// validating each value; a null argument throws NullReferenceException.
        /// </summary>
        public CTIMP013GPIO_Exp_OutputPIN(CTIMP013GPIO_Exp_OutputPIN timp013gpio_exp_outputpin)
            : this()
        {
            SetValues(timp013gpio_exp_outputpin);
        }


        ~CTIMP013GPIO_Exp_OutputPIN()
        {

        }

        #endregion

        #region Public Properties

        public byte TIMP013GPIO_Exp_OutputPIN_PIN_STATE
        {
            get { return _TIMP013GPIO_Exp_OutputPIN.TIMP013GPIO_Exp_OutputPIN_PIN_STATE; }
            set
            {
                if (value != _TIMP013GPIO_Exp_OutputPIN.TIMP013GPIO_Exp_OutputPIN_PIN_STATE)
                {
                    byte newValue = value;
                    // Out-of-range states are clamped, not rejected: assigning 7 stores 2. The
                    // comparison with the current value comes before this clamp, so assigning 7
                    // when the state is already 2 still stores 2 again.
                    if (newValue > 2)
                        newValue = 2;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidTIMP013GPIO_Exp_OutputPIN_PIN_STATE(newValue))
                    {
                        _TIMP013GPIO_Exp_OutputPIN.TIMP013GPIO_Exp_OutputPIN_PIN_STATE = newValue;
                    }
                }
                // Raised for every assignment while notifications are on, even when the stored
                // state did not change.
                if (_SendNotification) OnPropertyChanged("TIMP013GPIO_Exp_OutputPIN_PIN_STATE");
            }
        }

        public System.UInt32 ID
        {
            get { return _TIMP013GPIO_Exp_OutputPIN.ID; }
            set
            {
                if (value != _TIMP013GPIO_Exp_OutputPIN.ID)
                {
                    System.UInt32 newValue = value;
                    // Same clamp as the label class: 0xFFFFFFFF is stored as 0xFFFFFF00.
                    if (newValue > 0xFFFFFF00)
                        newValue = 0xFFFFFF00;
                    if (newValue < 0)
                        newValue = 0;
                    if (IsValidID(newValue))
                    {
                        _TIMP013GPIO_Exp_OutputPIN.ID = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public System.String RmrLabel
        {
            get { return _TIMP013GPIO_Exp_OutputPIN.RmrLabel; }
            set
            {
                if (value != _TIMP013GPIO_Exp_OutputPIN.RmrLabel)
                {
                    System.String newValue = value;
                    // A null or over-255-character value is ignored and the previous one kept.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013GPIO_Exp_OutputPIN.RmrLabel = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public System.String RmrType
        {
            get { return _TIMP013GPIO_Exp_OutputPIN.RmrType; }
            set
            {
                if (value != _TIMP013GPIO_Exp_OutputPIN.RmrType)
                {
                    System.String newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013GPIO_Exp_OutputPIN.RmrType = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Public Properties to access Parameter data

        /// <summary>
        /// The pin state is parameter 1 of sub-block 2 with a field width of 3, which
        /// GetEPAPayloadLength reports and both payload conversions use.
        /// </summary>
        static public uint TIMP013GPIO_Exp_OutputPIN_PIN_STATE_ParameterNumber { get { return 1; } }
        static public uint TIMP013GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize { get { return 3; } }
        static public uint TIMP013GPIO_Exp_OutputPIN_PIN_STATE_PropertyID { get { return 2289; } }

        static public uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// ID contributes 0 to the payload length and is not part of the command payload.
        /// </summary>
        static public uint ID_MaxParameterSize { get { return 0; } }
        static public uint ID_PropertyID { get { return 5480; } }

        static public uint RmrLabel_ParameterNumber { get { return 0; } }
        static public uint RmrLabel_MaxParameterSize { get { return 0; } }
        static public uint RmrLabel_PropertyID { get { return 65538; } }

        static public uint RmrType_ParameterNumber { get { return 0; } }
        static public uint RmrType_MaxParameterSize { get { return 0; } }
        static public uint RmrType_PropertyID { get { return 65539; } }


        #endregion

        #region Default Value Methods

        /// <summary>
        /// Resets through the setters; on a fresh object, state 0 and ID 0 equal the struct
        /// defaults, so nothing new is stored, but events still fire for any handler attached.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            TIMP013GPIO_Exp_OutputPIN_PIN_STATE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters; subscribers and the notification flag stay
        /// with this instance.
        /// </summary>
        public void SetValues(CTIMP013GPIO_Exp_OutputPIN timp013gpio_exp_outputpin)
        {
            TIMP013GPIO_Exp_OutputPIN_PIN_STATE = timp013gpio_exp_outputpin.TIMP013GPIO_Exp_OutputPIN_PIN_STATE;
            ID = timp013gpio_exp_outputpin.ID;
            RmrLabel = timp013gpio_exp_outputpin.RmrLabel;
            RmrType = timp013gpio_exp_outputpin.RmrType;
        }
        #endregion
        #region Base Overrides

        virtual public event PropertyChangedEventHandler PropertyChanged; // INotifyPropertyChangedImplementation	
        /// <summary>
        /// Fires only when a handler is attached and notifications are on.
        /// </summary>
        virtual protected void OnPropertyChanged(String name)
        {
            if (null != PropertyChanged && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Compares the four backing fields directly; a null or differently typed argument gives
        /// false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CTIMP013GPIO_Exp_OutputPIN &&
                   _TIMP013GPIO_Exp_OutputPIN.TIMP013GPIO_Exp_OutputPIN_PIN_STATE == ((CTIMP013GPIO_Exp_OutputPIN)other)._TIMP013GPIO_Exp_OutputPIN.TIMP013GPIO_Exp_OutputPIN_PIN_STATE &&
                   _TIMP013GPIO_Exp_OutputPIN.ID == ((CTIMP013GPIO_Exp_OutputPIN)other)._TIMP013GPIO_Exp_OutputPIN.ID &&
                   _TIMP013GPIO_Exp_OutputPIN.RmrLabel == ((CTIMP013GPIO_Exp_OutputPIN)other)._TIMP013GPIO_Exp_OutputPIN.RmrLabel &&
                   _TIMP013GPIO_Exp_OutputPIN.RmrType == ((CTIMP013GPIO_Exp_OutputPIN)other)._TIMP013GPIO_Exp_OutputPIN.RmrType;
        }



        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        virtual public Boolean IsValid()
        {
            return IsValidTIMP013GPIO_Exp_OutputPIN_PIN_STATE(_TIMP013GPIO_Exp_OutputPIN.TIMP013GPIO_Exp_OutputPIN_PIN_STATE) ||
                   IsValidID(_TIMP013GPIO_Exp_OutputPIN.ID) ||
                   IsValidRmrLabel(_TIMP013GPIO_Exp_OutputPIN.RmrLabel) ||
                   IsValidRmrType(_TIMP013GPIO_Exp_OutputPIN.RmrType);
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// The prefix is "2,&lt;ID&gt;,"; for example, ID 5 and state 1 append 2,5,2,1,1 followed
        /// by CR LF.
        /// </summary>
        virtual public void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one line; 2 and 1 are the sub-block and parameter number that GetEPAMacroString
        /// also checks.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Add class configurations
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, (TIMP013GPIO_Exp_OutputPIN_PIN_STATE));
        }

        /// <summary>
        /// Replaces configString with the sub-block and ID only, e.g. "2,5" for ID 5.
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Get the config Group string
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        /// <summary>
        /// Produces "&lt;prefix&gt;,&lt;state&gt;" only for sub-block 2, parameter 1 (prefix M and
        /// state 1 give "M,1"); any other pair returns an empty string.
        /// </summary>
        virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Add class configurations
            if ((subBlockNumber == 2) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, (TIMP013GPIO_Exp_OutputPIN_PIN_STATE));
            }
        }


        /// <summary>
        /// 3 + 0, so the reported length is "3".
        /// </summary>
        virtual public void GetEPAPayloadLength(ref string payloadLength)
        {
        	uint epaPayloadsize = TIMP013GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize +
                                  ID_MaxParameterSize + 
                                  0;

            // Write out the payload length header
            payloadLength = string.Format("{0}", epaPayloadsize);
        }

        /// <summary>
        /// Passes the state, the 3-character field width and the state's decimal digit count (1 for
        /// any value 0..2) to C1Packet.ConvertNumberToString and appends the result.
        /// </summary>
        virtual public void GetEPACommandPayload(ref string payload)
        {
            // Write out all fields
            payload += C1Packet.ConvertNumberToString(TIMP013GPIO_Exp_OutputPIN_PIN_STATE, TIMP013GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize, TIMP013GPIO_Exp_OutputPIN_PIN_STATE.ToString().Length);
        }

        /// <summary>
        /// Reads one number from the start of the payload using the 3-character width, converts it
        /// to a byte and stores it through the setter, so a value above 2 is clamped to 2;
        /// Convert.ToByte throws OverflowException for a number outside 0..255.
        /// </summary>
        virtual public void SetEPACommandPayload(string payload)
        {
            // Read in payload
            int index = 0;
            TIMP013GPIO_Exp_OutputPIN_PIN_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013GPIO_Exp_OutputPIN_PIN_STATE_MaxParameterSize));
            // Read in ID field; Intentional skip over it, it should not have changed

        }


        /// <summary>
        /// Turns setter notifications on or off for this instance; the argument defaults to true.
        /// </summary>
        virtual public void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validation Propeties
        //**********************************************************************
        /// <summary>
        // boolean to make sure the TIMP013GPIO_Exp_OutputPIN_PIN_STATE value is within range.
        /// </summary>
        /// <param name="TIMP013GPIO_Exp_OutputPIN_PIN_STATE">value to be checked</param>
        /// <returns>True: within range, False: not within range</returns>
        //**********************************************************************
        protected Boolean IsValidTIMP013GPIO_Exp_OutputPIN_PIN_STATE(System.Byte timp013gpio_exp_outputpin_pin_state)
        {
            // Accepts 0, 1 and 2 and fails anything above 2, though the setter clamps before
            // calling this, so setter input is not rejected here.
            Boolean isValid = true;

            if (timp013gpio_exp_outputpin_pin_state < 0)
            {
                isValid = false;
            }
            else if (timp013gpio_exp_outputpin_pin_state > 2)
            {
                isValid = false;
            }
            else if ((timp013gpio_exp_outputpin_pin_state % 1) != 0 && (timp013gpio_exp_outputpin_pin_state != 2))
            {
                isValid = false;
            }
            return isValid;
        }

        //**********************************************************************
        /// <summary>
        // boolean to make sure the ID value is within range.
        /// </summary>
        /// <param name="ID">value to be checked</param>
        /// <returns>True: within range, False: not within range</returns>
        //**********************************************************************
        protected Boolean IsValidID(System.UInt32 id)
        {
            // Accepts 0 through 0xFFFFFF00 inclusive, the same range the ID setter clamps to.
            Boolean isValid = true;

            if (id < 0)
            {
                isValid = false;
            }
            else if (id > 0xFFFFFF00)
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && (id != 0xFFFFFF00))
            {
                isValid = false;
            }
            return isValid;
        }

        //**********************************************************************
        /// <summary>
        // boolean to make sure the RmrLabel value is within range.
        /// </summary>
        /// <param name="RmrLabel">value to be checked</param>
        /// <returns>True: within range, False: not within range</returns>
        //**********************************************************************
        protected Boolean IsValidRmrLabel(System.String rmrlabel)
        {
            // The value must be non-null and at most 255 characters; the empty string passes.
            Boolean isValid = true;

            if (rmrlabel == null)
            {
                isValid = false;
            }
            else if (rmrlabel.Length < 0)
            {
                isValid = false;
            }
            else if (rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        //**********************************************************************
        /// <summary>
        // boolean to make sure the RmrType value is within range.
        /// </summary>
        /// <param name="RmrType">value to be checked</param>
        /// <returns>True: within range, False: not within range</returns>
        //**********************************************************************
        protected Boolean IsValidRmrType(System.String rmrtype)
        {
            // Same 255-character, non-null rule as IsValidRmrLabel.
            Boolean isValid = true;

            if (rmrtype == null)
            {
                isValid = false;
            }
            else if (rmrtype.Length < 0)
            {
                isValid = false;
            }
            else if (rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

    }
    #endregion
}
