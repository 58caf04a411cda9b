/*
 * Holds room and SFB configuration values, checks and clamps them in property setters, raises
 * change notifications, and turns them into comma-separated config lines, macro strings and
 * command payload text. CROOMATU and CSFBSettings keep their values in a private struct, and
 * SetDefaultValues, SetValues and payload decoding all assign through the public setters, so
 * clamping and validation apply there too and a rejected value leaves the old one in place.
 * CROOMATUCmd and CROOMCmd each wrap one settings object, give it ID 1 by default, supply a fixed
 * command type and forward payload length, encoding and decoding to it. Copying either wrapper
 * builds a fresh inner object instead of sharing the source's. CSFBSettings passes its config
 * output, one macro sub-block and its notification switch on to a nested CSFBSettingsSYSTEM.
 */
#pragma warning disable 162

using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Stores five values in _ROOMATU. Only ROOMATU_MSGL and ROOMATU_MSG reach the config lines,
    /// macro strings and command payload; ID appears only in the config prefixes, and RmrLabel and
    /// RmrType are not written by any export method here.
    /// </summary>
    public class CROOMATU : INotifyPropertyChanged
    {
        #region Interface

        public CROOMATU()
        {
            // Gives the string fields a non-null start before SetDefaultValues runs, so the
            // setters' comparisons and the getters see empty strings rather than null.
            _ROOMATU.ROOMATU_MSG = string.Empty;
            _ROOMATU.RmrLabel = string.Empty;
            _ROOMATU.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so the copy is
        /// clamped and validated exactly like ordinary assignments.
        /// </summary>
        public CROOMATU(CROOMATU roomatu)
            : this()
        {
            SetValues(roomatu);
        }

        ~CROOMATU()
        {
        }

        /// <summary>
        /// Plain value-type record held inline in the class; Equals and IsValid read its fields
        /// directly and bypass the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SROOMATU
        {
            public decimal ROOMATU_MSGL;
            public string ROOMATU_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        public decimal ROOMATU_MSGL
        {
            get
            {
                return _ROOMATU.ROOMATU_MSGL;
            }

            // Clamps first and validates second. For example, 12000 becomes 9999 and -5000 becomes
            // -999, and both are then accepted. A value equal to the current one skips this block
            // entirely.
            set
            {
                if (value != _ROOMATU.ROOMATU_MSGL)
                {
                    decimal roomatu_msgl = value;

                    if (roomatu_msgl > (decimal)9999.0)
                    {
                        roomatu_msgl = (decimal)9999.0;
                    }

                    if (roomatu_msgl < (decimal)-999.0)
                    {
                        roomatu_msgl = (decimal)-999.0;
                    }

                    // The clamped value is stored only if it has at most two decimal places. For
                    // example, 12.34 is stored, while 12.345 is rejected and the previous value
                    // stays.
                    if (IsValidROOMATU_MSGL(roomatu_msgl))
                    {
                        _ROOMATU.ROOMATU_MSGL = roomatu_msgl;
                    }
                }

                // The notification fires on every set, even when the value was unchanged or
                // rejected, so listeners cannot use it as proof of a change.
                if (_SendNotification != false)
                {
                    OnPropertyChanged("ROOMATU_MSGL");
                }
            }
        }

        public string ROOMATU_MSG
        {
            get
            {
                return _ROOMATU.ROOMATU_MSG;
            }

            // A null or a string longer than 65535 characters fails IsValidROOMATU_MSG and is
            // silently ignored, keeping the previous message.
            set
            {
                if (value != _ROOMATU.ROOMATU_MSG)
                {
                    string roomatu_msg = value;

                    if (IsValidROOMATU_MSG(roomatu_msg))
                    {
                        _ROOMATU.ROOMATU_MSG = roomatu_msg;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("ROOMATU_MSG");
                }
            }
        }

        public uint ID
        {
            /// <summary>
            /// Gets or sets Id
            /// </summary>
            get
            {
                return _ROOMATU.ID;
            }

            // Values above 0xFFFFFF00 are clamped to 0xFFFFFF00. For example, 0xFFFFFFFF is stored
            // as 4294967040.
            set
            {
                if (value != _ROOMATU.ID)
                {
                    uint id = value;

                    if (id > 0xFFFFFFFF - 0xFF)
                    {
                        id = 0xFFFFFFFF - 0xFF;
                    }

                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id))
                    {
                        _ROOMATU.ID = id;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _ROOMATU.RmrLabel;
            }

            // Null or more than 255 characters is ignored and the old label is kept; RmrType below
            // follows the same rule.
            set
            {
                if (value != _ROOMATU.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _ROOMATU.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _ROOMATU.RmrType;
            }

            set
            {
                if (value != _ROOMATU.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _ROOMATU.RmrType = rmrtype;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion

        private SROOMATU _ROOMATU;

        #region IC1Serializable

        /// <summary>
        /// Assigns through the setters, so with notifications on, each of the five properties
        /// raises PropertyChanged once.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ROOMATU_MSGL = 0;
            ROOMATU_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies value by value through the setters. A null argument throws NullReferenceException
        /// on the first property read.
        /// </summary>
        public void SetValues(CROOMATU roomatu)
        {
            ROOMATU_MSGL = roomatu.ROOMATU_MSGL;
            ROOMATU_MSG = roomatu.ROOMATU_MSG;
            ID = roomatu.ID;
            RmrLabel = roomatu.RmrLabel;
            RmrType = roomatu.RmrType;
        }

        /// <summary>
        /// Compares the stored fields directly. Decimal equality is numeric, so 1.0 and 1.00 match,
        /// and strings are compared by content.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CROOMATU &&
                _ROOMATU.ROOMATU_MSGL == ( (CROOMATU)other )._ROOMATU.ROOMATU_MSGL &&
                _ROOMATU.ROOMATU_MSG == ((CROOMATU)other)._ROOMATU.ROOMATU_MSG &&
                _ROOMATU.ID == ((CROOMATU)other)._ROOMATU.ID &&
                _ROOMATU.RmrLabel == ( (CROOMATU)other )._ROOMATU.RmrLabel &&
                _ROOMATU.RmrType == ((CROOMATU)other)._ROOMATU.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Evaluates the checks left to right and returns true at the first field that passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidROOMATU_MSGL(_ROOMATU.ROOMATU_MSGL) ||
                IsValidROOMATU_MSG(_ROOMATU.ROOMATU_MSG) ||
                IsValidID(_ROOMATU.ID) ||
                IsValidRmrLabel(_ROOMATU.RmrLabel) ||
                IsValidRmrType(_ROOMATU.RmrType);
        }

        #endregion

        #region IC1ExportSettings


        /// <summary>
        /// Builds the prefix "0,{ID}," and lets the two-argument overload append the lines. For
        /// example, ID 1, ROOMATU_MSGL 5 and message "abc" append "0,1,0,0,5\r\n0,1,0,1,abc\r\n".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so several objects can write into one configString. Each
        /// line is prefix, sub-block 0, parameter number, value.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, ROOMATU_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, ROOMATU_MSG);
        }

        /// <summary>
        /// Overwrites configString with just the prefix without a trailing comma, for example "0,7"
        /// for ID 7.
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }

        /// <summary>
        /// Only sub-block 0 with parameter 0 or 1 produces output, for example "P,5" for prefix "P"
        /// and ROOMATU_MSGL 5. Every other combination leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string blockprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, ROOMATU_MSGL);
                        break;

                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, ROOMATU_MSG);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the three MaxParameterSize values, 4 + 0 + 0, so the result is always "4" and does
        /// not depend on the message length.
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength)
        {
            uint plength = ROOMATU_MSGL_MaxParameterSize;
            plength += ROOMATU_MSG_MaxParameterSize;
            plength += ID_MaxParameterSize;

            payloadLength = string.Format("{0}", plength);
        }

        /// <summary>
        /// Appends the encoded ROOMATU_MSGL field and then the raw message. SetEPACommandPayload
        /// reads the number back and uses it as the message length, so a round trip needs
        /// ROOMATU_MSGL to equal the message's character count.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(ROOMATU_MSGL, ROOMATU_MSGL_MaxParameterSize, ROOMATU_MSGL.ToString().Length);
            payload += ROOMATU_MSG;
        }

        /// <summary>
        /// Reads the fixed-size number field first, then takes that many characters as the message.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;
            // The decoded number goes through the setter. If it is rejected, for example because
            // it has three decimal places, the previous ROOMATU_MSGL stays and is used as the
            // length below.
            ROOMATU_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, ROOMATU_MSGL_MaxParameterSize);

            int stringLength = 0;

            // Convert.ToInt32 rounds to the nearest integer, with ties going to even. A negative
            // value, which the setter allows down to -999, makes Substring throw
            // ArgumentOutOfRangeException, as does a length running past the end of payload.
            stringLength = Convert.ToInt32(ROOMATU_MSGL);
            // Trim('\0') strips NUL padding from both ends of the extracted text before it is
            // assigned.
            ROOMATU_MSG = payload.Substring(payloadIndex, stringLength).Trim('\0');
            payloadIndex += stringLength;
        }

        #endregion

        #region Parameter Enums

        // OVERRIDE / PERSIST (2): ROOM_MSGL

        public static uint ROOMATU_MSGL_ParameterNumber
        {
            // Matches case 0 in GetEPAMacroString and the parameter field 0 in the first config
            // line.
            get
            {
                return 0;
            }
        }

        public static uint ROOMATU_MSGL_MaxParameterSize
        {
            get
            {
                // Field width handed to C1Packet when encoding and decoding ROOMATU_MSGL, and the
                // only non-zero term in GetEPAPayloadLength.
                return 4;
            }
        }

        public static uint ROOMATU_MSGL_PropertyID
        {
            get
            {
                return (5056);
            }
        }

        // OVERRIDE / PERSIST (2): ROOM_MSG

        public static uint ROOMATU_MSG_ParameterNumber
        {
            get
            {
                // Matches case 1 in GetEPAMacroString and the parameter field 1 in the second
                // config line.
                return 1;
            }
        }

        public static uint ROOMATU_MSG_MaxParameterSize
        {
            get
            {
                // Adds zero to the GetEPAPayloadLength sum; the message has no fixed width, and
                // its length travels in ROOMATU_MSGL.
                return 0; // Should not be used
            }
        }

        public static uint ROOMATU_MSG_PropertyID
        {
            get
            {
                return (5057);
            }
        }

        // IDNTFY / QUERY (4): ID

        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                // Also summed in GetEPAPayloadLength, where it adds zero.
                return 0; // Should not be used
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return (5480);
            }
        }

        // OVERRIDE / PERSIST (2): RmrLabel

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0; // Should not be used
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return (65538);
            }
        }

        // OVERRIDE / PERSIST (2): RmrType

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0; // Should not be used
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return (65539);
            }
        }

        #endregion

        #region Property Validation

        /// <summary>
        /// Scales by 1000 to work in thousandths and rejects anything outside -999000 to 9999000.
        /// It also rejects values that are not a multiple of 10 thousandths. For example, 3.456
        /// gives 3456, and 3456 % 10 is 6, so the value is rejected.
        /// </summary>
        protected bool IsValidROOMATU_MSGL(decimal roomatu_msgl)
        {
            bool returnValue = true;

            if ((Convert.ToInt64(roomatu_msgl * (decimal)1000.0) < Convert.ToInt64((decimal)-999000) ||
                (Convert.ToInt64(roomatu_msgl * (decimal)1000.0) > Convert.ToInt64((decimal)9999000))))
            {
                returnValue = false;
            }
            else if ((Convert.ToInt64(roomatu_msgl * (decimal)1000.0) % Convert.ToInt64((decimal)10.0)) != (decimal)0.0 &&
                roomatu_msgl != (decimal)9999.0)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts any non-null string of up to 65535 characters, including the empty string.
        /// </summary>
        protected bool IsValidROOMATU_MSG(string roomatu_msg)
        {
            bool returnValue = true;

            if ((roomatu_msg == null) || (roomatu_msg.Length < 0) || (roomatu_msg.Length > 0xFFFF))
            {
                returnValue = false;
            }

            return returnValue;
        }


        /// <summary>
        /// Accepts 0 through 0xFFFFFF00, which is the same upper limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;

            if ((id < 0) || (id > (0xFFFFFFFF - 0xFF)))
            {
                returnValue = false;
            }
            else if ((id % 1) != 0 && id != (0xFFFFFFFF - 0xFF))
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool returnValue = true;

            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool returnValue = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                returnValue = false;
            }

            return returnValue;
        }

        #endregion

        #region Notifications

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers and notifications are switched on. The
        /// setters test the switch as well before calling.
        /// </summary>
        protected virtual void OnPropertyChanged( string name)
        {
            if (PropertyChanged != null && _SendNotification != false)
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name));
            }
        }

        #endregion
        #region UnknownField Members

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion
        #region SendNotification Member

        /// <summary>
        /// Starts true, so the setters notify by default.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Calling with no argument turns notifications back on. While off, setters still store
        /// values.
        /// </summary>
        public virtual void SetSendNotification( bool send = true)
        {
            _SendNotification = send;
        }

        #endregion
    }


    //---------------
    // Message class
    //---------------

    /// <summary>
    /// Room ATU configuration information command
    ///
    /// To set or query.
    /// ROOMATU_MSGL_PROPERTY_VALUE, ROOMATU_MSG_PROPERTY_VALUE, 
    /// ID_PROPERTY_VALUE, RmrLabel_PROPERTY_VALUE, RmrType_PROPERTY_VALUE
    ///
    /// </summary>
    public class CROOMATUCmd
    {
        /// <summary>
        /// Applies the defaults after field initialisers run, so the inner CROOMATU already exists.
        /// </summary>
        public CROOMATUCmd()
            : base()
        {
            SetDefaultValues();
        }

        public CROOMATUCmd(CROOMATUCmd roomatucmd)
            : this()
        {
            SetValues(roomatucmd);
        }

        ~CROOMATUCmd()
        {
        }

        /// <summary>
        /// Created at field initialisation, so every command starts with its own CROOMATU.
        /// </summary>
        private CROOMATU _ROOMATU = new CROOMATU();

        #region Interface

        public CROOMATU ROOMATU
        {
            get
            {
                return _ROOMATU;
            }

            // Stores the given reference as it is, so the caller and this command then share one
            // object. A null here makes later forwarding calls throw.
            set
            {
                _ROOMATU = value;
            }
        }

        #endregion

        #region IC1Serializable

        /// <summary>
        /// Resets the inner record and then sets its ID to 1, so a new command's ID differs from a
        /// bare CROOMATU's 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ROOMATU.SetDefaultValues();
            ROOMATU.ID = 1;
        }

        /// <summary>
        /// Builds a new CROOMATU with the copy constructor, so later edits to either command do not
        /// affect the other. A null argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CROOMATUCmd roomatucmd)
        {
            ROOMATU = new CROOMATU(roomatucmd.ROOMATU);
        }

        /// <summary>
        /// Two commands are equal when their inner records compare equal field by field.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CROOMATUCmd &&
                _ROOMATU.Equals(((CROOMATUCmd)other)._ROOMATU);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        #endregion

        #region IC1ExportSettings


        /// <summary>
        /// Always returns "45" as the command type text.
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((ushort)45).ToString();
        }

      
        /// <summary>
        /// Always yields "4", via CROOMATU.GetEPAPayloadLength.
        /// </summary>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Payload length
            _ROOMATU.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Clears payload first, because CROOMATU.GetEPACommandPayload appends, so the result holds
        /// only this command's payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _ROOMATU.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// Exceptions from decoding, such as a length past the end of payload, propagate to the
        /// caller.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            _ROOMATU.SetEPACommandPayload(payload);
        }

        #endregion
        #region UnknownField Members

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion
        #region IMessageFactory Members
        /// <summary>
        /// Returns false for a null argument, because CROOMATU.Equals starts with a type test.
        /// </summary>
        public bool ROOMATUEquals( CROOMATU other)
        {
            return _ROOMATU.Equals( other);
        }
        #endregion
    }
    /// <summary>
    /// Room configuration information command
    ///
    /// To set or query.
    /// ID
    ///
    /// </summary>
    public class CROOMCmd
    {
        public CROOMCmd()
            : base()
        {
            // Applies the defaults after field initialisers run, so the inner CROOM already
            // exists.
            SetDefaultValues();
        }

        public CROOMCmd(CROOMCmd roomcmd)
            : this()
        {
            SetValues(roomcmd);
        }

        ~CROOMCmd()
        {
        }

        /// <summary>
        /// Created at field initialisation, so every command starts with its own CROOM.
        /// </summary>
        private CROOM _ROOM = new CROOM();

        #region Interface

        public CROOM ROOM
        {
            get
            {
                return _ROOM;
            }

            // Stores the given reference without copying, so the caller and this command share the
            // object afterwards.
            set
            {
                _ROOM = value;
            }
        }

        #endregion

        #region IC1Serializable

        /// <summary>
        /// Resets the inner CROOM and then sets its ID to 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ROOM.SetDefaultValues();
            ROOM.ID = 1;
        }

        public void SetValues(CROOMCmd roomcmd)
        {
            // Uses CROOM's copy constructor, so the two commands do not share one CROOM. A null
            // argument throws NullReferenceException.
            ROOM = new CROOM(roomcmd.ROOM);
        }

        public override bool Equals(object other)
        {
            return other is CROOMCmd &&
                _ROOM.Equals(((CROOMCmd)other)._ROOM);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        #endregion

        #region IC1ExportSettings


        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Always returns "50" as the command type text.
            commandType = ((ushort)50).ToString();
        }


        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Payload length
            _ROOM.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            // Clears payload before delegating, so earlier content in the caller's string is
            // discarded.
            _ROOM.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _ROOM.SetEPACommandPayload(payload);
        }

        #endregion
        #region UnknownField Members

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion
        #region IMessageFactory Members
        /// <summary>
        /// Compares only the inner CROOM with the argument.
        /// </summary>
        public bool ROOMEquals(CROOM other)
        {
            return _ROOM.Equals(other);
        }
        #endregion
    }

    /// <summary>
    /// SFB configuration information
    /// </summary>
    public class CSFBSettings : INotifyPropertyChanged
    {
        #region Interface

        public CSFBSettings()
        {
            // Gives the string fields a non-null start before SetDefaultValues runs.
            _SFBSettings.RmrLabel = string.Empty;
            _SFBSettings.RmrType = string.Empty;

            SetDefaultValues();
        }

        public CSFBSettings(CSFBSettings sfbsettings)
            : this()
        {
            SetValues(sfbsettings);
        }

        ~CSFBSettings()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSFBSettings
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        public uint ID
        {
            /// <summary>
            /// Gets or sets Id
            /// </summary>
            get
            {
                return _SFBSettings.ID;
            }

            // Same clamp and check as CROOMATU.ID: values above 0xFFFFFF00 become 0xFFFFFF00, and
            // the notification fires even when nothing changed.
            set
            {
                if (value != _SFBSettings.ID)
                {
                    uint id = value;

                    if (id > 0xFFFFFFFF - 0xFF)
                    {
                        id = 0xFFFFFFFF - 0xFF;
                    }

                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID(id))
                    {
                        _SFBSettings.ID = id;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return _SFBSettings.RmrLabel;
            }

            set
            {
                if (value != _SFBSettings.RmrLabel)
                {
                    string rmrlabel = value;

                    // Null or more than 255 characters is ignored and the old label is kept.
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _SFBSettings.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get
            {
                return _SFBSettings.RmrType;
            }

            set
            {
                if (value != _SFBSettings.RmrType)
                {
                    string rmrtype = value;

                    // Null or more than 255 characters is ignored and the old type is kept.
                    if (IsValidRmrType(rmrtype))
                    {
                        _SFBSettings.RmrType = rmrtype;
                    }
                }

                if (_SendNotification != false)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public CSFBSettingsSYSTEM SFBSettingsSYSTEM
        {
            get
            {
                return _SFBSettingsSYSTEM;
            }

            // Stores the reference without copying, and no notification is raised for this
            // property.
            set
            {
                _SFBSettingsSYSTEM = value;
            }
        }
     

        #endregion

        private SSFBSettings _SFBSettings;
        /// <summary>
        /// Created at field initialisation, so SetDefaultValues and SetSendNotification can call
        /// into it straight away.
        /// </summary>
        private CSFBSettingsSYSTEM _SFBSettingsSYSTEM = new CSFBSettingsSYSTEM();

        #region IC1Serializable

        /// <summary>
        /// Resets this object's own three fields, then resets the nested object and gives it ID 1,
        /// while this object's own ID is 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            SFBSettingsSYSTEM.SetDefaultValues();
            
            SFBSettingsSYSTEM.ID = 1;
        }

        public void SetValues(CSFBSettings sfbsettings)
        {
            ID = sfbsettings.ID;
            RmrLabel = sfbsettings.RmrLabel;
            RmrType = sfbsettings.RmrType;

            // Builds a new nested object with the copy constructor, so the two settings objects do
            // not share it. A null argument throws NullReferenceException.
            SFBSettingsSYSTEM = new CSFBSettingsSYSTEM(sfbsettings.SFBSettingsSYSTEM);
        }

        public override bool Equals(object other)
        {
            // Equality also requires the nested CSFBSettingsSYSTEM objects to compare equal.
            return other is CSFBSettings &&
                _SFBSettings.ID == ((CSFBSettings)other)._SFBSettings.ID &&
                _SFBSettings.RmrLabel == ((CSFBSettings)other)._SFBSettings.RmrLabel &&
                _SFBSettings.RmrType == ((CSFBSettings)other)._SFBSettings.RmrType &&
                _SFBSettingsSYSTEM.Equals(((CSFBSettings)other)._SFBSettingsSYSTEM);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Leaves the nested object out and returns true at the first own field that passes.
            return IsValidID(_SFBSettings.ID) ||
                IsValidRmrLabel(_SFBSettings.RmrLabel) ||
                IsValidRmrType(_SFBSettings.RmrType);
        }

        #endregion

        #region IC1ExportSettings


        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "149,{ID},", for example "149,3," for ID 3, and hands the same
            // prefix to the nested object.
            string configBeginning = string.Format("{0},{1},", (ushort)149, ID);
            GetEPAConfigString(configBeginning, ref configString);

            _SFBSettingsSYSTEM.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends nothing; all lines come from the nested object.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString, for example with "149,3" for ID 3.
            configString = string.Format("{0},{1}", (ushort)149, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Passes the sub-block and parameter on in the prefix, for example "P,1,2," for prefix
            // "P", sub-block 1 and parameter 2.
            string blockprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub-block 149 produces nothing, and any sub-block other than 1 also leaves
            // macrostring empty.
            if (subBlockNumber == 149)
            {
            }
            else if (subBlockNumber == 1)
            {
                _SFBSettingsSYSTEM.GetEPAMacroString(blockprefix, subBlockNumber, parameterNumber, ref macrostring);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always "0".
            uint plength = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", plength);
        }

        /// <summary>
        /// Leaves payload untouched, so a caller's existing text passes through unchanged.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Ignores its input; no field is set from payload.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        #endregion

        #region Parameter Enums
        
        // SRCONFIGURE / SET & GET_VALUE (149): ID

        public static uint ID_ParameterNumber
        {
            get
            {
                // Same values as CROOMATU's ID parameter number and property ID.
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0; // Should not be used
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return (5480);
            }
        }

        // OVERRIDE / PERSIST (2): RmrLabel

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0; // Should not be used
            }
        }

        public static uint RmrLabel_PropertyID
        {
            get
            {
                return (65538);
            }
        }

        // OVERRIDE / PERSIST (2): RmrType

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0; // Should not be used
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return (65539);
            }
        }
        #endregion

        #region Property Validation

        /// <summary>
        /// Accepts 0 through 0xFFFFFF00, matching the ID setter's clamp.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;

            if ((id < 0) || (id > (0xFFFFFFFF - 0xFF)))
            {
                returnValue = false;
            }
            else if ((id % 1) != 0 && id != (0xFFFFFFFF - 0xFF))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool returnValue = true;

            // Accepts any non-null string of up to 255 characters, including the empty string.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                returnValue = false;
            }

            return returnValue;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool returnValue = true;

            // Accepts any non-null string of up to 255 characters, including the empty string.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                returnValue = false;
            }

            return returnValue;
        }

        #endregion

        #region Notifications

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged( string name)
        {
            // Raises the event only when there are subscribers and notifications are switched on.
            if (PropertyChanged != null && _SendNotification != false)
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name));
            }
        }

        #endregion
        #region UnknownField Members

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion
        #region SendNotification Member

        protected bool _SendNotification = true;

        public virtual void SetSendNotification( bool send = true)
        {
            // Sets this object's own switch before passing the same setting to the nested object,
            // so both stay in step.
            _SendNotification = send;

            _SFBSettingsSYSTEM.SetSendNotification(send);
        }

        #endregion

        #region IMessageFactory Members
        public bool SFBSettingsSYSTEMEquals(CSFBSettingsSYSTEM other)
        {
            // Compares only the nested object with the argument, not this object's own fields.
            return _SFBSettingsSYSTEM.Equals(other);
        }
        #endregion

    }
}
