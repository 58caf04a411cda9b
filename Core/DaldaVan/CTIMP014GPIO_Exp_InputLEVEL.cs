/*
 * Holds one input-level record (a text label, a numeric ID and two extra text fields) and turns it
 * into comma-separated EPA strings and back. Apart from the empty strings set at construction,
 * every write goes through a property setter. The setter clamps or validates the value, and while
 * _SendNotification is set it raises PropertyChanged. The constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all write this way. Of the four fields, only the label and
 * the ID reach EPA output, and the command payload carries only the label.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using DaldaVan;

namespace DaldaVan
{
    public class CTIMP014GPIO_Exp_InputLEVEL : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// This struct is the backing store for all four properties, and Equals compares its fields
        /// directly rather than going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014GPIO_Exp_InputLEVEL
        {
            public string TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        STIMP014GPIO_Exp_InputLEVEL _TIMP014GPIO_Exp_InputLEVEL = new STIMP014GPIO_Exp_InputLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion
        #region Constructors and Finalizers
        public CTIMP014GPIO_Exp_InputLEVEL()
            : base()
        {
            // The strings are set to empty before SetDefaultValues runs so the struct never holds
            // null. The setters reject null, so these fields stay non-null for the object's life.
            _TIMP014GPIO_Exp_InputLEVEL.TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP014GPIO_Exp_InputLEVEL.RmrLabel = string.Empty;
            _TIMP014GPIO_Exp_InputLEVEL.RmrType = string.Empty;

            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body.
            SetDefaultValues();
            return;
        }

        public CTIMP014GPIO_Exp_InputLEVEL(CTIMP014GPIO_Exp_InputLEVEL timp014gpio_exp_inputlevel)
            : this()
        {
            // Values are copied through the setters, so each one is re-validated. No subscriber
            // can be attached yet, so no PropertyChanged reaches anyone. A null argument throws
            // NullReferenceException.
            SetValues(timp014gpio_exp_inputlevel);
            return;
        }

        ~CTIMP014GPIO_Exp_InputLEVEL()
        {
            return;
        }

        #endregion
        #region Properties

        public string TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL
        {
            get { return _TIMP014GPIO_Exp_InputLEVEL.TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL; }
            // A rejected value is dropped silently: the old label stays and no exception is
            // thrown. For example, a 130-character string leaves the label unchanged.
            set
            {
                if (value != _TIMP014GPIO_Exp_InputLEVEL.TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL)
                {
                    string newValue = value;

                    if (IsValidTIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL(newValue) == true)
                    {
                        _TIMP014GPIO_Exp_InputLEVEL.TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL = newValue;
                    }
                }
                // The notice is raised on every assignment, even when the value was equal or was
                // rejected, so a listener cannot take it as proof of a change.
                if (_SendNotification == true)
                    OnPropertyChanged("TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL");

                return;
            }
        }

        public uint ID
        {
            get { return _TIMP014GPIO_Exp_InputLEVEL.ID; }
            set
            {
                if (value != _TIMP014GPIO_Exp_InputLEVEL.ID)
                {
                    uint newValue = value;

                    // Values above 4294967040 are clamped rather than rejected. Setting 4294967295
                    // stores 4294967040, which IsValidID then accepts.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    if (newValue < 0)
                        newValue = 0;

                    if (IsValidID(newValue) == true)
                    {
                        _TIMP014GPIO_Exp_InputLEVEL.ID = newValue;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ID");

                return;
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014GPIO_Exp_InputLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP014GPIO_Exp_InputLEVEL.RmrLabel)
                {
                    string newValue = value;

                    if (IsValidRmrLabel(newValue) == true)
                    {
                        _TIMP014GPIO_Exp_InputLEVEL.RmrLabel = newValue;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");

                return;
            }
        }

        public string RmrType
        {
            get { return _TIMP014GPIO_Exp_InputLEVEL.RmrType; }
            set
            {
                if (value != _TIMP014GPIO_Exp_InputLEVEL.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue) == true)
                    {
                        _TIMP014GPIO_Exp_InputLEVEL.RmrType = newValue;
                    }
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");

                return;
            }
        }

        /// <summary>
        /// The label is parameter 1 with a maximum of 129 characters; GetEPAPayloadLength and
        /// SetEPACommandPayload both use that 129.
        /// </summary>
        public static uint TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }

        public static uint TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 2279; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to the
        /// payload length and are not read from the payload.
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
            get { return 5480; }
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
            get { return 65538; }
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
            get { return 65539; }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Defaults are assigned through the setters, so while notifications are on each assignment
        /// raises PropertyChanged for its property name.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            return;
        }

        /// <summary>
        /// Fields are copied one by one through the setters. The source's subscribers and its
        /// notification flag are not copied, and a null source throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP014GPIO_Exp_InputLEVEL timp014gpio_exp_inputlevel)
        {
            TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL = timp014gpio_exp_inputlevel.TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL;
            ID = timp014gpio_exp_inputlevel.ID;
            RmrLabel = timp014gpio_exp_inputlevel.RmrLabel;
            RmrType = timp014gpio_exp_inputlevel.RmrType;

            return;
        }

        public override bool Equals(object other)
        {
            // This is value equality over the four stored fields. String == is ordinal, so "Door"
            // and "door" differ, and a null or different-type argument returns false.
            return other is CTIMP014GPIO_Exp_InputLEVEL
               && _TIMP014GPIO_Exp_InputLEVEL.TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL == ((CTIMP014GPIO_Exp_InputLEVEL)other)._TIMP014GPIO_Exp_InputLEVEL.TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL
               && _TIMP014GPIO_Exp_InputLEVEL.ID == ((CTIMP014GPIO_Exp_InputLEVEL)other)._TIMP014GPIO_Exp_InputLEVEL.ID
               && _TIMP014GPIO_Exp_InputLEVEL.RmrLabel == ((CTIMP014GPIO_Exp_InputLEVEL)other)._TIMP014GPIO_Exp_InputLEVEL.RmrLabel
               && _TIMP014GPIO_Exp_InputLEVEL.RmrType == ((CTIMP014GPIO_Exp_InputLEVEL)other)._TIMP014GPIO_Exp_InputLEVEL.RmrType
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL(_TIMP014GPIO_Exp_InputLEVEL.TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL)
                || IsValidID(_TIMP014GPIO_Exp_InputLEVEL.ID)
                || IsValidRmrLabel(_TIMP014GPIO_Exp_InputLEVEL.RmrLabel)
                || IsValidRmrType(_TIMP014GPIO_Exp_InputLEVEL.RmrType);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "1,ID," and hands it to the virtual overload, so a derived class
            // can change what follows. With ID 7 and label "Door", the text appended is
            // "1,7,1,1,Door" plus CRLF.
            string configBeginning = $"{(ushort)1},{ID},";

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // This appends rather than replaces, so several records can collect in one string,
            // each line ending with CRLF.
            configString += $"{configBeginning}{(ushort)1},{(ushort)1},{TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL}\r\n";
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this overwrites configString: ID 7 gives "1,7".
            configString = $"{(ushort)1},{ID}";
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            
            string front = $"{prefix},{subBlockNumber},{parameterNumber},";

            // Only sub-block 1 with parameter 1 yields text. With prefix "M" and label "Door" the
            // result is "M,Door"; any other pair leaves macrostring empty.
            if (subBlockNumber == 1 && parameterNumber == 1)
            {
                macrostring = $"{prefix},{TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL}";
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 129 + 0 = 129, so payloadLength becomes "129".
            uint size = TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = $"{size}";
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the label unpadded, so the text written here is only as long as the label.
            // SetEPACommandPayload expects a full 129-character field, so the two are not
            // symmetric.
            payload += TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int address = 0;
            
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than 129
            // characters. Trim('\0') drops NUL padding at both ends, so "Door" followed by 125
            // NULs yields "Door", which then passes the label check.
            TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL = payload.Substring(address, (int)TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            address += (int)TIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize;
        }
        #endregion
        #region Notification

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// _SendNotification is checked again here, so the gate also holds for calls made directly
        /// from a derived class. With no subscribers, nothing is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification == true))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

            return;
        }

        /// <summary>
        /// Starts true. While it is false, the setters still store values but raise nothing.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Calling with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            return;
        }

        #endregion
        #region Validation
        protected bool IsValidTIMP014GPIO_Exp_InputLEVEL_LEVEL_LABEL(
            string timp014gpio_exp_inputlevel_level_label)
        {
            bool valid = true;

            // Null or anything longer than 129 characters is rejected. The 129 matches the payload
            // field width in SetEPACommandPayload.
            if (timp014gpio_exp_inputlevel_level_label == null || (UInt64)timp014gpio_exp_inputlevel_level_label.Length < 0 || (UInt64)timp014gpio_exp_inputlevel_level_label.Length > 129)
                valid = false;

            return valid;
        }

        /// <summary>
        /// The ID setter clamps to 4294967040 before calling this check, so a value coming from the
        /// setter always passes the range test.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (((id) % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// An empty string is valid. Null and strings over 255 characters are rejected, and the
        /// setter then keeps its old value.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || (UInt64)rmrlabel.Length < 0 || (UInt64)rmrlabel.Length > 255)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Same rule as RmrLabel: null or more than 255 characters fails, and empty passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || (UInt64)rmrtype.Length < 0 || (UInt64)rmrtype.Length > 255)
                valid = false;

            return valid;
        }
        #endregion
    }
}
