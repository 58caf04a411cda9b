/*
 * Holds one settings record of three byte parameters plus an ID and two text fields, keeps each
 * parameter inside a fixed range, and renders the parameters as config lines, macro strings and a
 * fixed-width command payload. Every public setter clamps the incoming value, runs the matching
 * IsValid check, writes into the private packed struct and then raises PropertyChanged unless
 * notifications are switched off. The constructors, SetDefaultValues and SetValues all assign
 * through those setters, so defaults and copies get the same clamping. GetEPACommandPayload and
 * SetEPACommandPayload handle the parameters in the same order (mode, timeout, enable) and must
 * stay in step.
 */
using System;
using PelreTix;
using static System.Convert;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP013Bma360_MicLOCATE : INotifyPropertyChanged
    {
        // attribute
        #region Attribute

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Bma360_MicLOCATE
        {
            public byte                     TIMP013Bma360_MicLOCATE_LOCATE_MODE;
            public byte                     TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT;
            public byte                     TIMP013Bma360_MicLOCATE_LOCATE_ENABLE;
            public uint                     ID;
            public string                   RmrLabel;
            public string                   RmrType;
        }

        /// <summary>
        /// The single store for every property value. Because it is a struct field, it lives inside
        /// this object, so an instance built by the copy constructor holds its own values rather
        /// than sharing them with the source.
        /// </summary>
        private STIMP013Bma360_MicLOCATE _TIMP013Bma360_MicLOCATE;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion // Attribute

        // constructor
        #region Constructor

        public CTIMP013Bma360_MicLOCATE()
        {
            // The string fields start as empty strings, so the struct never holds null for them,
            // even before SetDefaultValues runs.
            _TIMP013Bma360_MicLOCATE.RmrLabel = string.Empty;
            _TIMP013Bma360_MicLOCATE.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// this() first applies the defaults, then SetValues copies the source through the setters,
        /// so every value is clamped and validated again. A null source throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public CTIMP013Bma360_MicLOCATE(CTIMP013Bma360_MicLOCATE timp013bma360_miclocate) : this()
        {
            SetValues(timp013bma360_miclocate);
        }

        ~CTIMP013Bma360_MicLOCATE()
        {
        }

        #endregion // Constructor

        // variable parameter
        #region Variable Parameters

        public byte    TIMP013Bma360_MicLOCATE_LOCATE_MODE
        {
            get { return _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_MODE; }
            set
            {
                // The comparison uses the raw value before clamping. The value is stored only if
                // the clamped result passes validation, but the notification below is raised
                // whenever the setter runs, even when nothing was stored.
                if(value != _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_MODE)
                {
                    byte newValue = value;

                    // Values above 1 are cut to 1, so setting 5 stores 1.
                    if(newValue > 1) newValue = 1;
                    if(newValue < 0) newValue = 0;

                    if(IsValidTIMP013Bma360_MicLOCATE_LOCATE_MODE( newValue ))
                    {
                        _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_MODE = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP013Bma360_MicLOCATE_LOCATE_MODE");
            }
        }

        public byte    TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT
        {
            get { return _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT; }
            set
            {
                if(value != _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT)
                {
                    byte newValue = value;

                    // Timeout is forced into 1 to 60: setting 0 stores 1 and setting 200 stores
                    // 60.
                    if(newValue > 60) newValue = 60;
                    if(newValue < 1) newValue = 1;

                    if(IsValidTIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT( newValue ))
                    {
                        _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT");
            }
        }

        public byte    TIMP013Bma360_MicLOCATE_LOCATE_ENABLE
        {
            get { return _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_ENABLE; }
            set
            {
                if(value != _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_ENABLE)
                {
                    byte newValue = value;

                    // Same 0 to 1 range as the mode, so setting 3 stores 1.
                    if(newValue > 1) newValue = 1;
                    if(newValue < 0) newValue = 0;

                    if(IsValidTIMP013Bma360_MicLOCATE_LOCATE_ENABLE( newValue ))
                    {
                        _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_ENABLE = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP013Bma360_MicLOCATE_LOCATE_ENABLE");
            }
        }

        #endregion //Variable Parameters

        // variable sub-block parameter
        #region Variable Sub-Block Parameters

        public uint   ID
        {
            get { return _TIMP013Bma360_MicLOCATE.ID; }
            set
            {
                if(value != _TIMP013Bma360_MicLOCATE.ID)
                {
                    uint newValue = value;

                    // IDs above 0xFFFFFF00 are cut down to that limit, so 0xFFFFFFFF stores
                    // 0xFFFFFF00.
                    if(newValue > 0xFFFFFF00) newValue = 0xFFFFFF00;
                    if(newValue < 0x00000000) newValue = 0x00000000;

                    if(IsValidID( newValue ))
                    {
                        _TIMP013Bma360_MicLOCATE.ID = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013Bma360_MicLOCATE.RmrLabel; }
            set
            {
                // Strings are not clamped. A null value, or text over 255 characters, fails
                // IsValidRmrLabel and the old value stays, while PropertyChanged still fires.
                if(value != _TIMP013Bma360_MicLOCATE.RmrLabel)
                {
                    string newValue = value;

                    if(IsValidRmrLabel(newValue))
                    {
                        _TIMP013Bma360_MicLOCATE.RmrLabel = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013Bma360_MicLOCATE.RmrType; }
            set
            {
                if(value != _TIMP013Bma360_MicLOCATE.RmrType)
                {
                    string newValue = value;

                    // Same rule as RmrLabel: null or more than 255 characters keeps the previous
                    // value.
                    if(IsValidRmrType(newValue))
                    {
                        _TIMP013Bma360_MicLOCATE.RmrType = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion //Variable Sub-Block Parameters

        // parameter static implementation
        #region Parameter Static Implementation

        #region Conversion Success
        #endregion //Conversion Success
        #region ParameterNumber
        public static uint TIMP013Bma360_MicLOCATE_LOCATE_MODE_ParameterNumber { get { return 1; } }
        public static uint TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber { get { return 2; } }
        public static uint TIMP013Bma360_MicLOCATE_LOCATE_ENABLE_ParameterNumber { get { return 3; } }
        /// <summary>
        /// ID and the two strings use 0 because none of them is written as a numbered parameter by
        /// the string and payload methods. The numbers 1 to 3 match the positions used in
        /// GetEPAConfigString and GetEPAMacroString.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        #endregion //ParameterNumber
        #region MaximumParameterSize
        /// <summary>
        /// Field widths for the command payload. GetEPAPayloadLength sums them as 3 + 5 + 3 + 0 =
        /// 11.
        /// </summary>
        public static uint TIMP013Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize { get { return 3; } }
        public static uint TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize { get { return 5; } }
        public static uint TIMP013Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        #endregion //MaximumParameterSize
        #region PropertyID
        public static uint TIMP013Bma360_MicLOCATE_LOCATE_MODE_PropertyID { get { return 3593; } }
        public static uint TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT_PropertyID { get { return 3594; } }
        public static uint TIMP013Bma360_MicLOCATE_LOCATE_ENABLE_PropertyID { get { return 3595; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion //PropertyID

        #endregion //Parameter Static Implementation

        // sub-block attribute
        #region Sub-Block Attribute

        #endregion //Sub-Block Attribute

        // default values
        #region DefaultValues

        public virtual void SetDefaultValues()
        {
            // Defaults are mode 0, timeout 30, enable 0, ID 0 and empty strings. Each goes through
            // its setter, so PropertyChanged fires for every property while notifications are on.
            TIMP013Bma360_MicLOCATE_LOCATE_MODE = 0;
            TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT = 30;

            TIMP013Bma360_MicLOCATE_LOCATE_ENABLE = 0;

            ID = 0;

            RmrLabel = ""; RmrType = "";
        }

        /// <summary>
        /// Copies all six values through the setters in declaration order, so the source must not
        /// be null.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicLOCATE timp013bma360_miclocate)
        {
            TIMP013Bma360_MicLOCATE_LOCATE_MODE = timp013bma360_miclocate.TIMP013Bma360_MicLOCATE_LOCATE_MODE;
            TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT = timp013bma360_miclocate.TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT;

            TIMP013Bma360_MicLOCATE_LOCATE_ENABLE = timp013bma360_miclocate.TIMP013Bma360_MicLOCATE_LOCATE_ENABLE;

            ID = timp013bma360_miclocate.ID;

            RmrLabel = timp013bma360_miclocate.RmrLabel; RmrType = timp013bma360_miclocate.RmrType;
        }

        #endregion // DefaultValues

        // Equals and Validation
        #region Equals and Validation

        public override bool Equals(Object other)
        {
            // Compares all six stored fields directly, including ID and both strings; the text
            // fields are compared with string ==.
            return other is CTIMP013Bma360_MicLOCATE &&
                    _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_MODE == ((CTIMP013Bma360_MicLOCATE)other)._TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_MODE &&
                    _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT == ((CTIMP013Bma360_MicLOCATE)other)._TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT &&
                    _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_ENABLE == ((CTIMP013Bma360_MicLOCATE)other)._TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_ENABLE &&
                    _TIMP013Bma360_MicLOCATE.ID == ((CTIMP013Bma360_MicLOCATE)other)._TIMP013Bma360_MicLOCATE.ID &&
                    _TIMP013Bma360_MicLOCATE.RmrLabel == ((CTIMP013Bma360_MicLOCATE)other)._TIMP013Bma360_MicLOCATE.RmrLabel &&
                    _TIMP013Bma360_MicLOCATE.RmrType == ((CTIMP013Bma360_MicLOCATE)other)._TIMP013Bma360_MicLOCATE.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP013Bma360_MicLOCATE_LOCATE_MODE( _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_MODE ) ||
                    IsValidTIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT( _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT ) ||
                    IsValidTIMP013Bma360_MicLOCATE_LOCATE_ENABLE( _TIMP013Bma360_MicLOCATE.TIMP013Bma360_MicLOCATE_LOCATE_ENABLE ) ||
                    IsValidID( _TIMP013Bma360_MicLOCATE.ID ) ||
                    IsValidRmrLabel( _TIMP013Bma360_MicLOCATE.RmrLabel ) ||
                    IsValidRmrType( _TIMP013Bma360_MicLOCATE.RmrType )
                    ;
        }

        #endregion // Equals and Validation

        // to string
        #region To String

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "20,<ID>," and hands it to the overload below; with ID 7 the
            // prefix is "20,7,".
            string configBeginning = string.Format("{0},{1},", 20, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, adding one CRLF-terminated line per parameter made of
            // prefix, 20, parameter number and value. With prefix "20,7,", mode 0, timeout 30 and
            // enable 0, the added lines are "20,7,20,1,0", "20,7,20,2,30" and "20,7,20,3,0".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 20, 1, TIMP013Bma360_MicLOCATE_LOCATE_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 20, 2, TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 20, 3, TIMP013Bma360_MicLOCATE_LOCATE_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString, leaving only "20,<ID>", for
            // example "20,7".
            configString = string.Format("{0},{1}", 20, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 20, or a parameter number outside 1 to 3,
            // yields an empty string.
            macrostring = string.Empty;
            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 20)
            {
                // The result is the prefix and the current value; for example, prefix "M" with
                // parameter 2 and timeout 30 gives "M,30".
                if(parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicLOCATE_LOCATE_MODE);
                }
                else if(parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT);
                }
                else if(parameterNumber == 3)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicLOCATE_LOCATE_ENABLE);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the sum is 11 and is returned as the text "11".
            uint length = TIMP013Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize +
                          TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize +
                          TIMP013Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize +
                          ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the order mode, timeout, enable, each with its maximum width
            // and its current digit count. SetEPACommandPayload reads them back in this same
            // order, so both lists must change together.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicLOCATE_LOCATE_MODE, TIMP013Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize, TIMP013Bma360_MicLOCATE_LOCATE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT, TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicLOCATE_LOCATE_ENABLE, TIMP013Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP013Bma360_MicLOCATE_LOCATE_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One index, starting at the first character, is passed by reference to every read.
            // The reads run in the same order that GetEPACommandPayload writes.
            int index = 0;
            // Convert.ToByte throws for numbers outside the byte range, and any field already read
            // stays assigned. In-range numbers are still clamped by the setters, so a timeout of
            // 90 becomes 60.
            TIMP013Bma360_MicLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_MicLOCATE_LOCATE_MODE_MaxParameterSize));
            TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            TIMP013Bma360_MicLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }

        #endregion // To String

        #region Notification
        
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when there is at least one subscriber and notifications are
            // enabled.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Called with no argument, this re-enables notifications; passing false silences every
        /// setter and OnPropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }

        #endregion // Notification

        // Valid Set
        #region Valid Set

        protected bool IsValidTIMP013Bma360_MicLOCATE_LOCATE_MODE(byte timp013bma360_miclocate_locate_mode)
        {
            bool isValid = true;

            // Accepts only 0 and 1.
            if((timp013bma360_miclocate_locate_mode < 0) || (timp013bma360_miclocate_locate_mode > 1)) isValid = false; 

            else if ((timp013bma360_miclocate_locate_mode % 1 != 0) && (timp013bma360_miclocate_locate_mode != 1)) isValid = false;

            return isValid;
        }

        protected bool IsValidTIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT(byte timp013bma360_miclocate_locate_timeout)
        {
            bool isValid = true;

            // Accepts 1 to 60 inclusive.
            if((timp013bma360_miclocate_locate_timeout < 1) || (timp013bma360_miclocate_locate_timeout > 60)) isValid = false; 

            else if (((timp013bma360_miclocate_locate_timeout - 1) % 1 != 0) && (timp013bma360_miclocate_locate_timeout != 60)) isValid = false;

            return isValid;
        }

        protected bool IsValidTIMP013Bma360_MicLOCATE_LOCATE_ENABLE(byte timp013bma360_miclocate_locate_enable)
        {
            bool isValid = true;

            // Accepts only 0 and 1.
            if((timp013bma360_miclocate_locate_enable < 0) || (timp013bma360_miclocate_locate_enable > 1)) isValid = false; 

            else if ((timp013bma360_miclocate_locate_enable % 1 != 0) && (timp013bma360_miclocate_locate_enable != 1)) isValid = false;

            return isValid;
        }

        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            // Accepts any ID up to and including 0xFFFFFF00.
            if((id < 0x00000000) || (id > 0xFFFFFF00)) isValid = false; 

            else if ((id % 1 != 0) && (id != 0xFFFFFF00)) isValid = false;

            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Null, or longer than 255 characters, is invalid; the empty string is valid.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Null, or longer than 255 characters, is invalid; the empty string is valid.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion // Valid Set

        // bool
        #region Bool

        protected bool _SendNotification = true;

        #endregion // Bool
    }
}
