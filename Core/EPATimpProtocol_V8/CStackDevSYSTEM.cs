/*
 * Holds one device's system settings as an object that reports changes, and converts them to and
 * from text for the EPA protocol. Every public property reads and writes one private struct. The
 * setters clamp numbers into range, drop any value their IsValid check rejects, and then raise
 * PropertyChanged unless notifications are switched off. Static members give each field a
 * parameter number, a maximum payload width and a property ID, and the EPA methods use these to
 * build configuration lines, macro strings and a fixed-width command payload. GetEPACommandPayload
 * and SetEPACommandPayload must keep the same field order and widths, because the reader walks the
 * string by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CStackDevSYSTEM:INotifyPropertyChanged
    {
        /// <summary>
        /// Strings are set to empty before SetDefaultValues, so the getters return empty rather
        /// than null even if an override of the virtual SetDefaultValues leaves a field alone.
        /// Because that method is virtual, a derived override runs here, before the body of the
        /// derived constructor.
        /// </summary>
        public CStackDevSYSTEM()
        {
            _StackDevSYSTEM.SYSTEM_MASTER = String.Empty;
            _StackDevSYSTEM.SYSTEM_SW_RESYNC = String.Empty;
            _StackDevSYSTEM.SYSTEM_HW_RESYNC = String.Empty;
            _StackDevSYSTEM.SYSTEM_FULL_ERASE = String.Empty;
            _StackDevSYSTEM.RmrLabel = String.Empty;
            _StackDevSYSTEM.RmrType = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copies another instance through the public setters after the defaults are in place, so
        /// every copied value passes the same clamping and validation. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CStackDevSYSTEM(CStackDevSYSTEM stackdevsystem)
            : this()
        {
            SetValues(stackdevsystem);
        }
        ~CStackDevSYSTEM()
        {
        }
        public byte SYSTEM_SFTYMUTE
        {
            get { return _StackDevSYSTEM.SYSTEM_SFTYMUTE; }
            set
            {
                if (value != _StackDevSYSTEM.SYSTEM_SFTYMUTE)
                {
                    byte _SYSTEM_SFTYMUTE = value;
                    // Values above 1 are cut to 1 before validation, so setting 7 stores 1.
                    if (_SYSTEM_SFTYMUTE > 1)
                    {
                        _SYSTEM_SFTYMUTE = 1;
                    }
                    if (_SYSTEM_SFTYMUTE < 0)
                    {
                        _SYSTEM_SFTYMUTE = 0;
                    }
                    if (IsValidSYSTEM_SFTYMUTE(_SYSTEM_SFTYMUTE))
                    {
                        _StackDevSYSTEM.SYSTEM_SFTYMUTE = _SYSTEM_SFTYMUTE;
                    }
                }
                // The event is raised after every assignment, even when the value was unchanged or
                // rejected, so listeners can see it for a repeated value.
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_SFTYMUTE");
            }
        }

        public string SYSTEM_MASTER
        {
            get { return _StackDevSYSTEM.SYSTEM_MASTER; }
            set
            {
                // A string the validator rejects, such as null or one longer than 100 characters,
                // is dropped without an exception and the old value stays.
                if (value != _StackDevSYSTEM.SYSTEM_MASTER)
                {
                    String _SYSTEM_MASTER = value;
                    if (IsValidSYSTEM_MASTER(_SYSTEM_MASTER))
                    {
                        _StackDevSYSTEM.SYSTEM_MASTER = _SYSTEM_MASTER;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_MASTER");
            }
        }

        public string SYSTEM_SW_RESYNC
        {
            get { return _StackDevSYSTEM.SYSTEM_SW_RESYNC; }
            set
            {
                // IsValidSYSTEM_SW_RESYNC accepts only the empty string, so any non-empty value is
                // ignored and this field stays empty.
                if (value != _StackDevSYSTEM.SYSTEM_SW_RESYNC)
                {
                    String _SYSTEM_SW_RESYNC = value;
                    if (IsValidSYSTEM_SW_RESYNC(_SYSTEM_SW_RESYNC))
                    {
                        _StackDevSYSTEM.SYSTEM_SW_RESYNC = _SYSTEM_SW_RESYNC;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_SW_RESYNC");
            }
        }

        public string SYSTEM_HW_RESYNC
        {
            get { return _StackDevSYSTEM.SYSTEM_HW_RESYNC; }
            set
            {
                // As with SYSTEM_SW_RESYNC, only the empty string passes validation, so this field
                // can never hold text.
                if (value != _StackDevSYSTEM.SYSTEM_HW_RESYNC)
                {
                    String _SYSTEM_HW_RESYNC = value;
                    if (IsValidSYSTEM_HW_RESYNC(_SYSTEM_HW_RESYNC))
                    {
                        _StackDevSYSTEM.SYSTEM_HW_RESYNC = _SYSTEM_HW_RESYNC;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_HW_RESYNC");
            }
        }

        public byte SYSTEM_ASYNC_FMT
        {
            get { return _StackDevSYSTEM.SYSTEM_ASYNC_FMT; }
            set
            {
                if (value != _StackDevSYSTEM.SYSTEM_ASYNC_FMT)
                {
                    byte _SYSTEM_ASYNC_FMT = value;
                    // Clamped into 1..2, so setting 0 stores 1 and setting 9 stores 2.
                    if (_SYSTEM_ASYNC_FMT > 2)
                    {
                        _SYSTEM_ASYNC_FMT = 2;
                    }
                    if (_SYSTEM_ASYNC_FMT < 1)
                    {
                        _SYSTEM_ASYNC_FMT = 1;
                    }
                    if (IsValidSYSTEM_ASYNC_FMT(_SYSTEM_ASYNC_FMT))
                    {
                        _StackDevSYSTEM.SYSTEM_ASYNC_FMT = _SYSTEM_ASYNC_FMT;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_ASYNC_FMT");
            }
        }

        public byte SYSTEM_CHAN_NUMBER_EXTEND
        {
            get { return _StackDevSYSTEM.SYSTEM_CHAN_NUMBER_EXTEND; }
            set
            {
                if (value != _StackDevSYSTEM.SYSTEM_CHAN_NUMBER_EXTEND)
                {
                    byte _SYSTEM_CHAN_NUMBER_EXTEND = value;
                    // Values above 1 become 1, so only 0 or 1 is stored.
                    if (_SYSTEM_CHAN_NUMBER_EXTEND > 1)
                    {
                        _SYSTEM_CHAN_NUMBER_EXTEND = 1;
                    }
                    if (_SYSTEM_CHAN_NUMBER_EXTEND < 0)
                    {
                        _SYSTEM_CHAN_NUMBER_EXTEND = 0;
                    }
                    if (IsValidSYSTEM_CHAN_NUMBER_EXTEND(_SYSTEM_CHAN_NUMBER_EXTEND))
                    {
                        _StackDevSYSTEM.SYSTEM_CHAN_NUMBER_EXTEND = _SYSTEM_CHAN_NUMBER_EXTEND;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_CHAN_NUMBER_EXTEND");
            }
        }

        public byte SYSTEM_IPADDRTYPE
        {
            get { return _StackDevSYSTEM.SYSTEM_IPADDRTYPE; }
            set
            {
                if (value != _StackDevSYSTEM.SYSTEM_IPADDRTYPE)
                {
                    byte _SYSTEM_IPADDRTYPE = value;
                    // Values above 1 become 1, so only 0 or 1 is stored.
                    if (_SYSTEM_IPADDRTYPE > 1)
                    {
                        _SYSTEM_IPADDRTYPE = 1;
                    }
                    if (_SYSTEM_IPADDRTYPE < 0)
                    {
                        _SYSTEM_IPADDRTYPE = 0;
                    }
                    if (IsValidSYSTEM_IPADDRTYPE(_SYSTEM_IPADDRTYPE))
                    {
                        _StackDevSYSTEM.SYSTEM_IPADDRTYPE = _SYSTEM_IPADDRTYPE;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_IPADDRTYPE");
            }
        }

        public string SYSTEM_FULL_ERASE
        {
            get { return _StackDevSYSTEM.SYSTEM_FULL_ERASE; }
            set
            {
                // Only the empty string passes IsValidSYSTEM_FULL_ERASE, so any other assignment
                // leaves the field empty.
                if (value != _StackDevSYSTEM.SYSTEM_FULL_ERASE)
                {
                    String _SYSTEM_FULL_ERASE = value;
                    if (IsValidSYSTEM_FULL_ERASE(_SYSTEM_FULL_ERASE))
                    {
                        _StackDevSYSTEM.SYSTEM_FULL_ERASE = _SYSTEM_FULL_ERASE;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("SYSTEM_FULL_ERASE");
            }
        }

        public uint ID
        {
            get { return _StackDevSYSTEM.ID; }
            set
            {
                if (value != _StackDevSYSTEM.ID)
                {
                    uint _id = value;
                    // Values above 4294967040 are cut down to it; for example, 4294967295 is
                    // stored as 4294967040.
                    if (_id > 4294967040)
                    {
                        _id = 4294967040;
                    }
                    if (_id < 0)
                    {
                        _id = 0;
                    }
                    if (IsValidID(_id))
                    {
                        _StackDevSYSTEM.ID = _id;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _StackDevSYSTEM.RmrLabel; }
            set
            {
                // Accepts up to 255 characters. Null or a longer string leaves the old label in
                // place.
                if (value != _StackDevSYSTEM.RmrLabel)
                {
                    String _rmrlabel = value;
                    if (IsValidRmrLabel(_rmrlabel))
                    {
                        _StackDevSYSTEM.RmrLabel = _rmrlabel;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _StackDevSYSTEM.RmrType; }
            set
            {
                // Follows the same 255-character rule as RmrLabel. Rejected values are ignored
                // without an exception.
                if (value != _StackDevSYSTEM.RmrType)
                   {
                    String _rmrtype = value;
                    if (IsValidRmrType(_rmrtype))
                    {
                        _StackDevSYSTEM.RmrType = _rmrtype;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
    
        /// <summary>
        /// Each field has three constants. ParameterNumber matches the number written by
        /// GetEPAConfigString and switched on in GetEPAMacroString. MaxParameterSize is the field's
        /// width in the command payload. PropertyID is a fixed identifier for that field.
        /// </summary>
        public static uint SYSTEM_SFTYMUTE_ParameterNumber { get { return 1; } }
        public static uint SYSTEM_SFTYMUTE_MaxParameterSize { get { return 6; } }
        public static uint SYSTEM_SFTYMUTE_PropertyID { get { return 0x11e7; } }
        public static uint SYSTEM_MASTER_ParameterNumber { get { return 2; } }
        public static uint SYSTEM_MASTER_MaxParameterSize { get { return 100; } }
        public static uint SYSTEM_MASTER_PropertyID { get { return 0x11e8; } }
        public static uint SYSTEM_SW_RESYNC_ParameterNumber { get { return 3; } }
        /// <summary>
        /// A width of 0 fits the validators, which accept only empty strings for the resync and
        /// full-erase fields, so these fields add nothing to the payload.
        /// </summary>
        public static uint SYSTEM_SW_RESYNC_MaxParameterSize { get { return 0; } }
        public static uint SYSTEM_SW_RESYNC_PropertyID { get { return 0x11e9; } }
        public static uint SYSTEM_HW_RESYNC_ParameterNumber { get { return 4; } }
        public static uint SYSTEM_HW_RESYNC_MaxParameterSize { get { return 0; } }
        public static uint SYSTEM_HW_RESYNC_PropertyID { get { return 0x11ea; } }
        public static uint SYSTEM_ASYNC_FMT_ParameterNumber { get { return 5; } }
        public static uint SYSTEM_ASYNC_FMT_MaxParameterSize { get { return 3; } }
        public static uint SYSTEM_ASYNC_FMT_PropertyID { get { return 0x11eb; } }
        public static uint SYSTEM_CHAN_NUMBER_EXTEND_ParameterNumber { get { return 6; } }
        public static uint SYSTEM_CHAN_NUMBER_EXTEND_MaxParameterSize { get { return 3; } }
        public static uint SYSTEM_CHAN_NUMBER_EXTEND_PropertyID { get { return 0x11ec; } }
        public static uint SYSTEM_IPADDRTYPE_ParameterNumber { get { return 7; } }
        public static uint SYSTEM_IPADDRTYPE_MaxParameterSize { get { return 3; } }
        public static uint SYSTEM_IPADDRTYPE_PropertyID { get { return 0x11ed; } }
        public static uint SYSTEM_FULL_ERASE_ParameterNumber { get { return 8; } }
        public static uint SYSTEM_FULL_ERASE_MaxParameterSize { get { return 0; } }
        public static uint SYSTEM_FULL_ERASE_PropertyID { get { return 0x11ee; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0. They are not among the
        /// numbered parameters the EPA methods emit, and they add nothing to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x1568; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 0x10002; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 0x10003; } }
    
        /// <summary>
        /// Assigns through the setters, so each default is clamped and validated and raises
        /// PropertyChanged when notifications are on. SYSTEM_ASYNC_FMT starts at 1, the lowest
        /// value its setter allows.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SYSTEM_SFTYMUTE = 0;
            SYSTEM_MASTER = "";
            SYSTEM_SW_RESYNC = "";
            SYSTEM_HW_RESYNC = "";
            SYSTEM_ASYNC_FMT = 1;
            SYSTEM_CHAN_NUMBER_EXTEND = 0;
            SYSTEM_IPADDRTYPE = 0;
            SYSTEM_FULL_ERASE = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
    
        /// <summary>
        /// Copies field by field through the setters. The source values already passed the same
        /// checks, so each one is stored unchanged.
        /// </summary>
        public void SetValues(CStackDevSYSTEM stackdevsystem)
        {
            SYSTEM_SFTYMUTE = stackdevsystem.SYSTEM_SFTYMUTE;
            SYSTEM_MASTER = stackdevsystem.SYSTEM_MASTER;
            SYSTEM_SW_RESYNC = stackdevsystem.SYSTEM_SW_RESYNC;
            SYSTEM_HW_RESYNC = stackdevsystem.SYSTEM_HW_RESYNC;
            SYSTEM_ASYNC_FMT = stackdevsystem.SYSTEM_ASYNC_FMT;
            SYSTEM_CHAN_NUMBER_EXTEND = stackdevsystem.SYSTEM_CHAN_NUMBER_EXTEND;
            SYSTEM_IPADDRTYPE = stackdevsystem.SYSTEM_IPADDRTYPE;
            SYSTEM_FULL_ERASE = stackdevsystem.SYSTEM_FULL_ERASE;
            ID = stackdevsystem.ID;
            RmrLabel = stackdevsystem.RmrLabel;
            RmrType = stackdevsystem.RmrType;
        }
        /// <summary>
        /// Instances are equal when the other object is a CStackDevSYSTEM and all eleven struct
        /// fields match. Strings compare by ordinal value, and a null argument gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CStackDevSYSTEM && _StackDevSYSTEM.SYSTEM_SFTYMUTE == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_SFTYMUTE && _StackDevSYSTEM.SYSTEM_MASTER == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_MASTER && _StackDevSYSTEM.SYSTEM_SW_RESYNC == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_SW_RESYNC && _StackDevSYSTEM.SYSTEM_HW_RESYNC == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_HW_RESYNC && _StackDevSYSTEM.SYSTEM_ASYNC_FMT == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_ASYNC_FMT && _StackDevSYSTEM.SYSTEM_CHAN_NUMBER_EXTEND == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_CHAN_NUMBER_EXTEND && _StackDevSYSTEM.SYSTEM_IPADDRTYPE == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_IPADDRTYPE && _StackDevSYSTEM.SYSTEM_FULL_ERASE == ((CStackDevSYSTEM)other)._StackDevSYSTEM.SYSTEM_FULL_ERASE && _StackDevSYSTEM.ID == ((CStackDevSYSTEM)other)._StackDevSYSTEM.ID && _StackDevSYSTEM.RmrLabel == ((CStackDevSYSTEM)other)._StackDevSYSTEM.RmrLabel && _StackDevSYSTEM.RmrType == ((CStackDevSYSTEM)other)._StackDevSYSTEM.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// All property values live in this one private struct. The getters read it, and the
        /// setters write it only after clamping and validation.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SStackDevSYSTEM
        {
            public byte SYSTEM_SFTYMUTE;
            public String SYSTEM_MASTER;
            public String SYSTEM_SW_RESYNC;
            public String SYSTEM_HW_RESYNC;
            public byte SYSTEM_ASYNC_FMT;
            public byte SYSTEM_CHAN_NUMBER_EXTEND;
            public byte SYSTEM_IPADDRTYPE;
            public String SYSTEM_FULL_ERASE;
            public uint ID;
            public String RmrLabel;
            public String RmrType;
        }
        /// <summary>
        /// Backing store for every public property. The constructor fills its string fields before
        /// any setter runs.
        /// </summary>
        private SStackDevSYSTEM _StackDevSYSTEM;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged. OnPropertyChanged
        /// checks this flag again before raising the event.
        /// </summary>
        protected bool _SendNotification = true;
    
        public virtual bool IsValid()
        {
            return IsValidSYSTEM_SFTYMUTE(_StackDevSYSTEM.SYSTEM_SFTYMUTE) || IsValidSYSTEM_MASTER(_StackDevSYSTEM.SYSTEM_MASTER) || IsValidSYSTEM_SW_RESYNC(_StackDevSYSTEM.SYSTEM_SW_RESYNC) || IsValidSYSTEM_HW_RESYNC(_StackDevSYSTEM.SYSTEM_HW_RESYNC) || IsValidSYSTEM_ASYNC_FMT(_StackDevSYSTEM.SYSTEM_ASYNC_FMT) || IsValidSYSTEM_CHAN_NUMBER_EXTEND(_StackDevSYSTEM.SYSTEM_CHAN_NUMBER_EXTEND) || IsValidSYSTEM_IPADDRTYPE(_StackDevSYSTEM.SYSTEM_IPADDRTYPE) || IsValidSYSTEM_FULL_ERASE(_StackDevSYSTEM.SYSTEM_FULL_ERASE) || IsValidID(_StackDevSYSTEM.ID) || IsValidRmrLabel(_StackDevSYSTEM.RmrLabel) || IsValidRmrType(_StackDevSYSTEM.RmrType);
        }   
        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and hands it to the overload; with ID 5 the prefix is
        /// "1,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString( configBeginning, ref configString); 
        }
        /// <summary>
        /// Appends to configString and never replaces it. It writes one CRLF-terminated line per
        /// parameter of sub-block 1, and only for parameters 1, 2, 7 and 8. With prefix "1,5,",
        /// SYSTEM_SFTYMUTE 1 and SYSTEM_MASTER "abc", the first two lines are "1,5,1,1,1" and
        /// "1,5,1,2,abc".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1,SYSTEM_SFTYMUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2,SYSTEM_MASTER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, SYSTEM_IPADDRTYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8,SYSTEM_FULL_ERASE);
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending; with ID 5
        /// the result is "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }
        /// <summary>
        /// The result starts empty and is filled only for sub-block 1 with parameter number 1, 2, 7
        /// or 8. With prefix P, parameter 7 and SYSTEM_IPADDRTYPE 1 it becomes "P,1". Any other
        /// combination returns the empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {   
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, SYSTEM_SFTYMUTE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, SYSTEM_MASTER);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, SYSTEM_IPADDRTYPE);
                    break;
                case 8:
                    macrostring = string.Format("{0},{1}", prefix, SYSTEM_FULL_ERASE);
                    break;
                }
            }
        }

        /// <summary>
        /// Sums the field widths: 6 + 100 + 0 + 0 + 3 + 3 + 3 + 0 + 0 = 115. That is the number of
        /// characters SetEPACommandPayload reads: 6, then 100, then three fields of 3.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = SYSTEM_SFTYMUTE_MaxParameterSize + SYSTEM_MASTER_MaxParameterSize + SYSTEM_SW_RESYNC_MaxParameterSize + SYSTEM_HW_RESYNC_MaxParameterSize + SYSTEM_ASYNC_FMT_MaxParameterSize + SYSTEM_CHAN_NUMBER_EXTEND_MaxParameterSize + SYSTEM_IPADDRTYPE_MaxParameterSize + SYSTEM_FULL_ERASE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends to the caller's string, so several blocks can be chained into one payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Numeric fields are written at their fixed maximum width. SYSTEM_MASTER is padded to
            // its maximum width, and the other string fields are appended as they are.
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_SFTYMUTE, SYSTEM_SFTYMUTE_MaxParameterSize, SYSTEM_SFTYMUTE.ToString().Length);
            // SYSTEM_MASTER is padded with NUL characters to the 100-character slot that
            // SetEPACommandPayload reads at this position.
            payload = payload + SYSTEM_MASTER.PadRight((int)SYSTEM_MASTER_MaxParameterSize, '\0');
            // These two fields can only hold the empty string, so they add no characters, and
            // SYSTEM_ASYNC_FMT follows the 100-character SYSTEM_MASTER slot directly, as
            // SetEPACommandPayload expects.
            payload = payload + SYSTEM_SW_RESYNC;
            payload = payload + SYSTEM_HW_RESYNC;
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_ASYNC_FMT, SYSTEM_ASYNC_FMT_MaxParameterSize, SYSTEM_ASYNC_FMT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_CHAN_NUMBER_EXTEND, SYSTEM_CHAN_NUMBER_EXTEND_MaxParameterSize, SYSTEM_CHAN_NUMBER_EXTEND.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(SYSTEM_IPADDRTYPE, SYSTEM_IPADDRTYPE_MaxParameterSize, SYSTEM_IPADDRTYPE.ToString().Length);
            // Always empty because of its validator, so the payload ends with the 3-character
            // SYSTEM_IPADDRTYPE field.
            payload = payload + SYSTEM_FULL_ERASE;
        }
        /// <summary>
        /// Reads the fields by position, in the order GetEPACommandPayload writes them. The empty
        /// resync and erase fields are skipped because they take no space. startIndex is passed by
        /// ref so each conversion can move the cursor on to the next field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;
            // Convert.ToByte throws OverflowException for a number above 255. The setter then
            // clamps the byte into 0..1.
            SYSTEM_SFTYMUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, SYSTEM_SFTYMUTE_MaxParameterSize));
            // Takes the next 100 characters and trims NUL padding from both ends. A payload too
            // short for this slot makes Substring throw ArgumentOutOfRangeException.
            SYSTEM_MASTER = payload.Substring(startIndex, 100).Trim('\0');
            // The cursor is moved by hand here because Substring does not move it.
            startIndex += 100;
            SYSTEM_ASYNC_FMT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, SYSTEM_ASYNC_FMT_MaxParameterSize));
            SYSTEM_CHAN_NUMBER_EXTEND = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, SYSTEM_CHAN_NUMBER_EXTEND_MaxParameterSize));
            SYSTEM_IPADDRTYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, SYSTEM_IPADDRTYPE_MaxParameterSize));
        }
        /// <summary>
        /// Called with no argument, this turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        } 
        /// <summary>
        /// Accepts only 0 and 1, the range the setter clamps into.
        /// </summary>
        protected bool IsValidSYSTEM_SFTYMUTE(byte system_sftymute)
        {
            bool returnVal = true;
            if (system_sftymute < 0 || system_sftymute > 1)
            {
                returnVal = false;
            }
            else if (system_sftymute % (1) != 0 && system_sftymute != 1)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Null is rejected, and any length from 0 to 100 is accepted, matching the 100-character
        /// payload slot.
        /// </summary>
        protected bool IsValidSYSTEM_MASTER(String system_master)
        {
            bool returnVal = true;
            if (system_master == null || system_master.Length < 0 || system_master.Length > 100)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Only the empty string passes; null and every non-empty string fail.
        /// </summary>
        protected bool IsValidSYSTEM_SW_RESYNC(String system_sw_resync)
        {
            bool returnVal = true;
            if (system_sw_resync == null || system_sw_resync.Length < 0 || system_sw_resync.Length > 0)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Same rule as the software resync check: only the empty string passes.
        /// </summary>
        protected bool IsValidSYSTEM_HW_RESYNC(String system_hw_resync)
        {
            bool returnVal = true;
            if (system_hw_resync == null || system_hw_resync.Length < 0 || system_hw_resync.Length > 0)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Accepts only 1 and 2, the range the setter clamps into.
        /// </summary>
        protected bool IsValidSYSTEM_ASYNC_FMT(byte system_async_fmt)
        {
            bool returnVal = true;
            if (system_async_fmt < 1 || system_async_fmt > 2)
            {
                returnVal = false;
            }
            else if ((system_async_fmt - 1) % 1 != 0 && system_async_fmt != 2)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Accepts only 0 and 1.
        /// </summary>
        protected bool IsValidSYSTEM_CHAN_NUMBER_EXTEND(byte system_chan_number_extend)
        {
            bool returnVal = true;
            if (system_chan_number_extend < 0 || system_chan_number_extend > 1)
            {
                returnVal = false;
            }
            else if (system_chan_number_extend % (1) != 0 && system_chan_number_extend != 1)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Accepts only 0 and 1.
        /// </summary>
        protected bool IsValidSYSTEM_IPADDRTYPE(byte system_ipaddrtype)
        {
            bool returnVal = true;
            if (system_ipaddrtype < 0 || system_ipaddrtype > 1)
            {
                returnVal = false;
            }
            else if (system_ipaddrtype % (1) != 0 && system_ipaddrtype != 1)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// As with the resync checks, only the empty string passes.
        /// </summary>
        protected bool IsValidSYSTEM_FULL_ERASE(String system_full_erase)
        {
            bool returnVal = true;
            if (system_full_erase == null || system_full_erase.Length < 0 || system_full_erase.Length > 0)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Accepts 0 through 4294967040, the same upper bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnVal = true;
            if (id < 0 || id > 4294967040)
            {
                returnVal = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Null fails; lengths from 0 to 255 pass.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool returnVal = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                returnVal = false;
            }
            return returnVal;
        }
    
        /// <summary>
        /// Null fails; lengths from 0 to 255 pass, the same rule as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool returnVal = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                returnVal = false;
            }
            return returnVal;
        }
         /// <summary>
         /// Raised by every property setter with the property's name, for listeners that bind to
         /// this object.
         /// </summary>
         public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are on. The
        /// setters also check _SendNotification, so either check alone stops the event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged( this, new PropertyChangedEventArgs(name) );
            }
        }
    }
}
