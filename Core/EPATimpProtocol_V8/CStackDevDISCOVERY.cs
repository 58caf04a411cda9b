/*
 * Wraps one stack-device discovery record (two 128-character discovery IDs, a numeric ID and two
 * label strings) and converts it to the comma-separated config, group and macro strings and to a
 * fixed-width 256-character command payload. Every value lives in one private struct and is
 * written only through property setters, which validate it and then raise PropertyChanged. The
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload all assign through those
 * setters, so they share the same validation and notification path. The static ParameterNumber and
 * MaxParameterSize values decide how each field is tagged in the strings and how wide it is in the
 * payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CStackDevDISCOVERY : INotifyPropertyChanged
    {
        /// <summary>
        /// The struct's string fields default to null, so they are set to empty first;
        /// SetDefaultValues then assigns "" again, which matches and leaves the fields unchanged
        /// apart from raising notifications.
        /// </summary>
        public CStackDevDISCOVERY()
        {
            _StackDevDISCOVERY.DISCOVERY_ID = string.Empty;
            _StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID = string.Empty;
            _StackDevDISCOVERY.RmrLabel = string.Empty;
            _StackDevDISCOVERY.RmrType = string.Empty;

            SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so each copied
        /// value is checked again rather than written straight into the struct.
        /// </summary>
        public CStackDevDISCOVERY(CStackDevDISCOVERY stackdevdiscovery)
            :
            this()
        {
            SetValues(stackdevdiscovery);
        }
        
        ~CStackDevDISCOVERY() { }
        
        
        public string DISCOVERY_ID
        {
            get { return _StackDevDISCOVERY.DISCOVERY_ID; }
            // A value that equals the current one, or fails IsValidDISCOVERY_ID, is dropped
            // without an error, yet PropertyChanged is still raised for the property. The other
            // setters follow the same pattern.
            set 
            { 
                if (value != _StackDevDISCOVERY.DISCOVERY_ID)
                {
                    string new_value = value;
                    if (IsValidDISCOVERY_ID(new_value))
                       
                    {
                        _StackDevDISCOVERY.DISCOVERY_ID = new_value;
                    }
                }

                // Notify listeners
                if (_SendNotification) OnPropertyChanged("DISCOVERY_ID");
            }
        }
        
        public string DISCOVERY_VIRTUAL_ID
        {
            get { return _StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID; }
            set 
            { 
                if (value != _StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID)
                {
                    string new_value = value;
                    if (IsValidDISCOVERY_VIRTUAL_ID(new_value))
                       
                    {
                        _StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID = new_value;
                    }
                }

                // Notify listeners
                if (_SendNotification) OnPropertyChanged("DISCOVERY_VIRTUAL_ID");
            }
        }
        
        public uint ID
        {
            get { return _StackDevDISCOVERY.ID; }
            set 
            { 
                if (value != _StackDevDISCOVERY.ID)
                {
                    uint new_value = value;
                    // Values above 0xFFFFFF00 are clamped rather than rejected, e.g. 0xFFFFFFFF is
                    // stored as 0xFFFFFF00, so IsValidID then accepts the result.
                    if (new_value > 0xFFFFFF00)
                        new_value = 0xFFFFFF00;
                    if (new_value < 0)
                        new_value = 0;
                    if (IsValidID(new_value))
                       
                    {
                        _StackDevDISCOVERY.ID = new_value;
                    }
                }

                // Notify listeners
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        
        public string RmrLabel
        {
            get { return _StackDevDISCOVERY.RmrLabel; }
            set 
            { 
                if (value != _StackDevDISCOVERY.RmrLabel)
                {
                    string new_value = value;
                    if (IsValidRmrLabel(new_value))
                       
                    {
                        _StackDevDISCOVERY.RmrLabel = new_value;
                    }
                }

                // Notify listeners
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        
        public string RmrType
        {
            get { return _StackDevDISCOVERY.RmrType; }
            set 
            { 
                if (value != _StackDevDISCOVERY.RmrType)
                {
                    string new_value = value;
                    if (IsValidRmrType(new_value))
                       
                    {
                        _StackDevDISCOVERY.RmrType = new_value;
                    }
                }

                // Notify listeners
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        
        /// <summary>
        /// ParameterNumber tags a field in the config and macro strings, and MaxParameterSize is
        /// its fixed width in the command payload. ID, RmrLabel and RmrType have size 0, so they
        /// take no room in the payload. The PropertyID values are not read anywhere in this class.
        /// </summary>
        public static UInt32 DISCOVERY_ID_ParameterNumber { get { return 1; } }
        public static UInt32 DISCOVERY_ID_MaxParameterSize { get { return 128; } }
        public static UInt32 DISCOVERY_ID_PropertyID { get { return 4609; } }
        
        public static UInt32 DISCOVERY_VIRTUAL_ID_ParameterNumber { get { return 2; } }
        public static UInt32 DISCOVERY_VIRTUAL_ID_MaxParameterSize { get { return 128; } }
        public static UInt32 DISCOVERY_VIRTUAL_ID_PropertyID { get { return 4610; } }
        
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        
        public virtual void SetDefaultValues()
        {
            DISCOVERY_ID = "";
            DISCOVERY_VIRTUAL_ID = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so each source value passes the same
        /// validation and change notification as a direct assignment.
        /// </summary>
        public void SetValues(CStackDevDISCOVERY stackdevdiscovery)
        {            
            this.DISCOVERY_ID = stackdevdiscovery.DISCOVERY_ID;
            this.DISCOVERY_VIRTUAL_ID = stackdevdiscovery.DISCOVERY_VIRTUAL_ID;
            this.ID = stackdevdiscovery.ID;
            this.RmrLabel = stackdevdiscovery.RmrLabel;
            this.RmrType = stackdevdiscovery.RmrType;
        }
        
        /// <summary>
        /// Compares the five stored values only; the unknown-node lists and the notification flag
        /// are not part of equality.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CStackDevDISCOVERY) 
                && _StackDevDISCOVERY.DISCOVERY_ID == ((CStackDevDISCOVERY)other)._StackDevDISCOVERY.DISCOVERY_ID
                && _StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID == ((CStackDevDISCOVERY)other)._StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID
                && _StackDevDISCOVERY.ID == ((CStackDevDISCOVERY)other)._StackDevDISCOVERY.ID
                && _StackDevDISCOVERY.RmrLabel == ((CStackDevDISCOVERY)other)._StackDevDISCOVERY.RmrLabel
                && _StackDevDISCOVERY.RmrType == ((CStackDevDISCOVERY)other)._StackDevDISCOVERY.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Re-runs each per-field check on the stored values and, because they are joined with ||,
        /// returns true as soon as one passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidDISCOVERY_ID(_StackDevDISCOVERY.DISCOVERY_ID)
                || IsValidDISCOVERY_VIRTUAL_ID(_StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID)
                || IsValidID(_StackDevDISCOVERY.ID)
                || IsValidRmrLabel(_StackDevDISCOVERY.RmrLabel)
                || IsValidRmrType(_StackDevDISCOVERY.RmrType);
        }
        
        /// <summary>
        /// Builds the prefix "7,&lt;ID&gt;," and hands it to the overload. For example, with ID 5
        /// and DISCOVERY_ID "abc", the first appended line reads "7,5,7,1,abc" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to whatever configString already holds, adding one CRLF-terminated line per
        /// payload field. Each line carries sub-block 7 and that field's parameter number, 1 or 2.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString
                + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)DISCOVERY_ID_ParameterNumber, DISCOVERY_ID);
            configString = configString
                + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)7, (UInt16)DISCOVERY_VIRTUAL_ID_ParameterNumber, DISCOVERY_VIRTUAL_ID);
            
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString outright with "7,&lt;ID&gt;" and
        /// adds no line ending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)7, ID);
        }
       
        /// <summary>
        /// macrostring is cleared first, so any combination not matched below leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string strMacro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 7 with parameter 1 or 2 produces output. For example, prefix "P",
            // sub-block 7, parameter 2 gives "P,<DISCOVERY_VIRTUAL_ID>"; the sub-block and
            // parameter number are not repeated in the result.
            switch (subBlockNumber)
            {
                case 7:
                    switch (parameterNumber)
                    {
                        case UInt32 number when number == DISCOVERY_ID_ParameterNumber:
                            macrostring = string.Format("{0},{1}", prefix, DISCOVERY_ID);
                            break;
                        case UInt32 number when number == DISCOVERY_VIRTUAL_ID_ParameterNumber:
                            macrostring = string.Format("{0},{1}", prefix, DISCOVERY_VIRTUAL_ID);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Works out to 128 + 128 + 0 = 256, which matches the width GetEPACommandPayload
            // writes and SetEPACommandPayload reads.
            UInt32 payloadLen = DISCOVERY_ID_MaxParameterSize + DISCOVERY_VIRTUAL_ID_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The setters cap each ID at 128 characters, so padding with '\0' makes every field
            // exactly 128 characters wide and keeps the two fields at fixed offsets 0 and 128.
            payload += DISCOVERY_ID.PadRight((int)DISCOVERY_ID_MaxParameterSize, '\0');
            payload += DISCOVERY_VIRTUAL_ID.PadRight((int)DISCOVERY_VIRTUAL_ID_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the layout written by GetEPACommandPayload. The payload must hold at least 256
        /// characters, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startIndex = 0;

            // Trim('\0') strips nulls from both ends, so leading '\0' characters in a field are
            // lost too. The trimmed value then passes through the setter's validation.
            DISCOVERY_ID = payload.Substring(startIndex, (int)DISCOVERY_ID_MaxParameterSize).Trim('\0');
            startIndex += (int)DISCOVERY_ID_MaxParameterSize;
            DISCOVERY_VIRTUAL_ID = payload.Substring(startIndex, (int)DISCOVERY_VIRTUAL_ID_MaxParameterSize).Trim('\0');
            startIndex += (int)DISCOVERY_VIRTUAL_ID_MaxParameterSize;
        }
        
        /// <summary>
        /// With false, the setters stop raising PropertyChanged, which is useful while many fields
        /// are loaded at once; values are still validated and stored.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Null and strings longer than 128 characters are rejected, and the empty string is
        /// accepted. The same 128 limit is the field's payload width.
        /// </summary>
        protected bool IsValidDISCOVERY_ID(string discovery_id)
        {
            bool valid = true;
            if (discovery_id == null || discovery_id.Length < 0 || discovery_id.Length > 128)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidDISCOVERY_VIRTUAL_ID(string discovery_virtual_id)
        {
            bool valid = true;
            if (discovery_virtual_id == null || discovery_virtual_id.Length < 0 || discovery_virtual_id.Length > 128)
            {
                valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// The clamp in the ID setter means any value it passes here is already at most 0xFFFFFF00.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00) // valid if Unsigned_Integer or Unknown_Value
            {
                 valid = false;
            }
            return valid;
        }
        
        /// <summary>
        /// Label and type strings allow up to 255 characters; they do not appear in the payload, so
        /// no fixed width applies.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Holds all five values in one place; the public properties read from it and the setters
        /// write to it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,CharSet = System.Runtime.InteropServices.CharSet.Auto,Pack=1)]
        private struct SStackDevDISCOVERY
        {
            public String DISCOVERY_ID;
            public String DISCOVERY_VIRTUAL_ID;
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }
        
        private SStackDevDISCOVERY _StackDevDISCOVERY;
        
        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
        /// <summary>
        /// Starts true, so setters notify listeners unless SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so a direct call from a subclass is also suppressed
        /// while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
