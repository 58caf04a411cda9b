/*
 * Holds one settings record with two byte parameters, an ID and two text fields, keeping the
 * parameters in range and rendering them as config lines, macro strings and a fixed-width payload.
 * Each setter clamps, validates and stores into the private packed struct, then raises
 * PropertyChanged while notifications are on. Defaults, copies and payload parsing all go through
 * those setters, so every path gets the same clamping. The payload writer and reader work on the
 * enable and depth fields in one fixed order.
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
    public class CTIMP013Bma360_MicNC : INotifyPropertyChanged
    {
        // attribute
        #region Attribute

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Bma360_MicNC
        {
            public byte                     TIMP013Bma360_MicNC_NC_ENABLE;
            public byte                     TIMP013Bma360_MicNC_NC_DEPTH;
            public uint                     ID;
            public string                   RmrLabel;
            public string                   RmrType;
        }

        /// <summary>
        /// The only store for the property values; as a struct field, it is held inside this object
        /// rather than shared.
        /// </summary>
        private STIMP013Bma360_MicNC _TIMP013Bma360_MicNC;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion // Attribute

        // constructor
        #region Constructor

        public CTIMP013Bma360_MicNC()
        {
            // The text fields begin as empty strings rather than null before the defaults are
            // applied.
            _TIMP013Bma360_MicNC.RmrLabel = string.Empty;
            _TIMP013Bma360_MicNC.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied by this() first, then SetValues overwrites them through the
        /// setters. A null argument throws NullReferenceException on the first property read.
        /// </summary>
        public CTIMP013Bma360_MicNC(CTIMP013Bma360_MicNC timp013bma360_micnc) : this()
        {
            SetValues(timp013bma360_micnc);
        }

        ~CTIMP013Bma360_MicNC()
        {
        }

        #endregion // Constructor

        // variable parameter
        #region Variable Parameters

        public byte    TIMP013Bma360_MicNC_NC_ENABLE
        {
            get { return _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_ENABLE; }
            set
            {
                // The check compares the unclamped value, the store happens only after clamping
                // and validation, and the notification fires on every call.
                if(value != _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_ENABLE)
                {
                    byte newValue = value;

                    // The range here is 0 to 2, so setting 7 stores 2.
                    if(newValue > 2) newValue = 2;
                    if(newValue < 0) newValue = 0;

                    if(IsValidTIMP013Bma360_MicNC_NC_ENABLE( newValue ))
                    {
                        _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_ENABLE = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP013Bma360_MicNC_NC_ENABLE");
            }
        }

        public byte    TIMP013Bma360_MicNC_NC_DEPTH
        {
            get { return _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_DEPTH; }
            set
            {
                if(value != _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_DEPTH)
                {
                    byte newValue = value;

                    // Depth is forced into 6 to 25: setting 3 stores 6, and setting 40 stores 25.
                    if(newValue > 25) newValue = 25;
                    if(newValue < 6) newValue = 6;

                    if(IsValidTIMP013Bma360_MicNC_NC_DEPTH( newValue ))
                    {
                        _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_DEPTH = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("TIMP013Bma360_MicNC_NC_DEPTH");
            }
        }

        #endregion //Variable Parameters

        // variable sub-block parameter
        #region Variable Sub-Block Parameters

        public uint   ID
        {
            get { return _TIMP013Bma360_MicNC.ID; }
            set
            {
                if(value != _TIMP013Bma360_MicNC.ID)
                {
                    uint newValue = value;

                    // Values above 0xFFFFFF00 are reduced to it.
                    if(newValue > 0xFFFFFF00) newValue = 0xFFFFFF00;
                    if(newValue < 0x00000000) newValue = 0x00000000;

                    if(IsValidID( newValue ))
                    {
                        _TIMP013Bma360_MicNC.ID = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP013Bma360_MicNC.RmrLabel; }
            set
            {
                if(value != _TIMP013Bma360_MicNC.RmrLabel)
                {
                    string newValue = value;

                    // Not clamped; null or more than 255 characters leaves the previous label in
                    // place.
                    if(IsValidRmrLabel(newValue))
                    {
                        _TIMP013Bma360_MicNC.RmrLabel = newValue;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP013Bma360_MicNC.RmrType; }
            set
            {
                if(value != _TIMP013Bma360_MicNC.RmrType)
                {
                    string newValue = value;

                    // Not clamped; null or more than 255 characters leaves the previous type in
                    // place.
                    if(IsValidRmrType(newValue))
                    {
                        _TIMP013Bma360_MicNC.RmrType = newValue;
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
        public static uint TIMP013Bma360_MicNC_NC_ENABLE_ParameterNumber { get { return 1; } }
        public static uint TIMP013Bma360_MicNC_NC_DEPTH_ParameterNumber { get { return 2; } }
        /// <summary>
        /// ID and the strings carry 0; only the enable and depth fields, numbered 1 and 2, are
        /// written as parameters.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        #endregion //ParameterNumber
        #region MaximumParameterSize
        /// <summary>
        /// Payload widths; GetEPAPayloadLength adds them as 3 + 6 + 0 = 9.
        /// </summary>
        public static uint TIMP013Bma360_MicNC_NC_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint TIMP013Bma360_MicNC_NC_DEPTH_MaxParameterSize { get { return 6; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        #endregion //MaximumParameterSize
        #region PropertyID
        public static uint TIMP013Bma360_MicNC_NC_ENABLE_PropertyID { get { return 3433; } }
        public static uint TIMP013Bma360_MicNC_NC_DEPTH_PropertyID { get { return 3434; } }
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
            // Defaults are enable 0, depth 6 (the lowest depth allowed), ID 0 and empty strings,
            // each set through its setter.
            TIMP013Bma360_MicNC_NC_ENABLE = 0;
            TIMP013Bma360_MicNC_NC_DEPTH = 6;

            ID = 0;

            RmrLabel = ""; RmrType = "";
        }

        /// <summary>
        /// Copies all five values through the setters, so each is clamped and validated again and
        /// raises PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP013Bma360_MicNC timp013bma360_micnc)
        {
            TIMP013Bma360_MicNC_NC_ENABLE = timp013bma360_micnc.TIMP013Bma360_MicNC_NC_ENABLE;
            TIMP013Bma360_MicNC_NC_DEPTH = timp013bma360_micnc.TIMP013Bma360_MicNC_NC_DEPTH;

            ID = timp013bma360_micnc.ID;

            RmrLabel = timp013bma360_micnc.RmrLabel; RmrType = timp013bma360_micnc.RmrType;
        }

        #endregion // DefaultValues

        // Equals and Validation
        #region Equals and Validation

        public override bool Equals(Object other)
        {
            // Two objects are equal when all five stored fields match.
            return other is CTIMP013Bma360_MicNC &&
                    _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_ENABLE == ((CTIMP013Bma360_MicNC)other)._TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_ENABLE &&
                    _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_DEPTH == ((CTIMP013Bma360_MicNC)other)._TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_DEPTH &&
                    _TIMP013Bma360_MicNC.ID == ((CTIMP013Bma360_MicNC)other)._TIMP013Bma360_MicNC.ID &&
                    _TIMP013Bma360_MicNC.RmrLabel == ((CTIMP013Bma360_MicNC)other)._TIMP013Bma360_MicNC.RmrLabel &&
                    _TIMP013Bma360_MicNC.RmrType == ((CTIMP013Bma360_MicNC)other)._TIMP013Bma360_MicNC.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP013Bma360_MicNC_NC_ENABLE( _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_ENABLE ) ||
                    IsValidTIMP013Bma360_MicNC_NC_DEPTH( _TIMP013Bma360_MicNC.TIMP013Bma360_MicNC_NC_DEPTH ) ||
                    IsValidID( _TIMP013Bma360_MicNC.ID ) ||
                    IsValidRmrLabel( _TIMP013Bma360_MicNC.RmrLabel ) ||
                    IsValidRmrType( _TIMP013Bma360_MicNC.RmrType )
                    ;
        }

        #endregion // Equals and Validation

        // to string
        #region To String

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "3,<ID>,"; with ID 12 it becomes "3,12,".
            string configBeginning = string.Format("{0},{1},", 3, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends two CRLF-terminated lines; with prefix "3,12,", enable 1 and depth 10, they
            // read "3,12,3,1,1" and "3,12,3,2,10".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP013Bma360_MicNC_NC_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, TIMP013Bma360_MicNC_NC_DEPTH);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with "3,<ID>", for example "3,12".
            configString = string.Format("{0},{1}", 3, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Starts empty, so a sub-block other than 3, or a parameter other than 1 or 2, returns
            // an empty string.
            macrostring = string.Empty;
            string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 3)
            {
                // Gives the prefix and the current value; prefix "M", parameter 2 and depth 10
                // produce "M,10".
                if(parameterNumber == 1)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicNC_NC_ENABLE);
                }
                else if(parameterNumber == 2)
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicNC_NC_DEPTH);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the widths above, this evaluates to 9 and is returned as "9".
            uint length = TIMP013Bma360_MicNC_NC_ENABLE_MaxParameterSize +
                          TIMP013Bma360_MicNC_NC_DEPTH_MaxParameterSize +
                          ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Enable is written before depth, each padded to its maximum width.
            // SetEPACommandPayload expects exactly this order.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicNC_NC_ENABLE, TIMP013Bma360_MicNC_NC_ENABLE_MaxParameterSize, TIMP013Bma360_MicNC_NC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicNC_NC_DEPTH, TIMP013Bma360_MicNC_NC_DEPTH_MaxParameterSize, TIMP013Bma360_MicNC_NC_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The same index, starting at 0, is passed by reference to both reads, which follow
            // the write order of GetEPACommandPayload.
            int index = 0;
            // Convert.ToByte throws if a number falls outside 0 to 255, and an enable value
            // already assigned stays set. In-range values still pass through the setters'
            // clamping, so a depth of 2 becomes 6.
            TIMP013Bma360_MicNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_MicNC_NC_ENABLE_MaxParameterSize));
            TIMP013Bma360_MicNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013Bma360_MicNC_NC_DEPTH_MaxParameterSize));
        }

        #endregion // To String

        #region Notification
        
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when at least one handler is attached and notifications are enabled.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// The default argument true re-enables notifications; false silences the setters and
        /// OnPropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }

        #endregion // Notification

        // Valid Set
        #region Valid Set

        protected bool IsValidTIMP013Bma360_MicNC_NC_ENABLE(byte timp013bma360_micnc_nc_enable)
        {
            bool isValid = true;

            // Accepts 0, 1 and 2.
            if((timp013bma360_micnc_nc_enable < 0) || (timp013bma360_micnc_nc_enable > 2)) isValid = false; 

            else if ((timp013bma360_micnc_nc_enable % 1 != 0) && (timp013bma360_micnc_nc_enable != 2)) isValid = false;

            return isValid;
        }

        protected bool IsValidTIMP013Bma360_MicNC_NC_DEPTH(byte timp013bma360_micnc_nc_depth)
        {
            bool isValid = true;

            // Accepts 6 to 25 inclusive.
            if((timp013bma360_micnc_nc_depth < 6) || (timp013bma360_micnc_nc_depth > 25)) isValid = false; 

            else if (((timp013bma360_micnc_nc_depth - 6) % 1 != 0) && (timp013bma360_micnc_nc_depth != 25)) isValid = false;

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
            // Null, or more than 255 characters, is rejected; the empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            // Null, or more than 255 characters, is rejected; the empty string passes.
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
