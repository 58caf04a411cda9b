/*
 * Holds one record of three byte settings plus an ID and two text fields, and turns it to and from
 * the text forms exchanged with a device: config lines, a group header, single-value macro strings
 * and a fixed-width command payload. All values live in one private struct, and every write goes
 * through a property setter. The setter clamps the value to its range, checks it, stores it and
 * raises PropertyChanged unless notifications are switched off. SetEPACommandPayload and
 * GetEPACommandPayload must visit the three settings in the same order, MODE, TIMEOUT, ENABLE, so
 * that each size from the static table lines up with its field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014D20Microphone_ExpLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds every stored value of the record; the Pack = 1 sequential layout fixes the field
        /// order and leaves no padding between the three bytes and the uint.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014D20Microphone_ExpLOCATE
        {
            public byte TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE;
            public byte TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;
            public byte TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// This single struct is the whole state of the object: properties, Equals, the validators
        /// and all the EPA string builders read it, and only the property setters write it.
        /// </summary>
        private STIMP014D20Microphone_ExpLOCATE _TIMP014D20Microphone_ExpLOCATE;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        /// <summary>
        /// Gate checked both by each setter and by OnPropertyChanged; it starts true, so a new
        /// object raises events from the moment it is built.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014D20Microphone_ExpLOCATE()
        {
            // Both strings start empty rather than null before SetDefaultValues runs, so the
            // setters' comparisons and the validators never see null from a fresh struct.
            _TIMP014D20Microphone_ExpLOCATE.RmrLabel =
            _TIMP014D20Microphone_ExpLOCATE.RmrType =
            string.Empty;
            // Until this call the struct holds TIMEOUT 0, which is outside its 1..60 range;
            // afterwards every field is in range.
            SetDefaultValues();
        }

        public CTIMP014D20Microphone_ExpLOCATE(CTIMP014D20Microphone_ExpLOCATE timp014d20microphone_explocate)
            : this()
        {
            // this() has already applied the defaults, so any value the source fails to supply
            // stays at its default; a null source throws on its first property read.
            SetValues(timp014d20microphone_explocate);
        }

        ~CTIMP014D20Microphone_ExpLOCATE() { }


        public virtual void SetDefaultValues()
        {
            TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE	= 0;
            // 30 sits inside the 1..60 range that the TIMEOUT setter and validator enforce; the
            // other numbers default to 0, the lower end of their ranges.
            TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT	= 30;
            TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE	= 0;
            ID			= 0;
            RmrLabel			= "";
            RmrType			= "";
        }

        /// <summary>
        /// Copies through the public setters rather than the struct, so each value is clamped and
        /// checked again and each one raises its own PropertyChanged while notifications are on.
        /// </summary>
        public void SetValues(CTIMP014D20Microphone_ExpLOCATE timp014d20microphone_explocate)
        {
            TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE = timp014d20microphone_explocate.TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE;
            TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = timp014d20microphone_explocate.TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT;
            TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE = timp014d20microphone_explocate.TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE;
            ID = timp014d20microphone_explocate.ID;
            RmrLabel = timp014d20microphone_explocate.RmrLabel;
            RmrType = timp014d20microphone_explocate.RmrType;
        }

        public override bool Equals(object other)
        {
            // Compares all six stored fields; the strings use ordinal == comparison, so a label
            // differing only in case makes the objects unequal.
            return other is CTIMP014D20Microphone_ExpLOCATE &&
               _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE == ((CTIMP014D20Microphone_ExpLOCATE)other)._TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE &&
               _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP014D20Microphone_ExpLOCATE)other)._TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT &&
               _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE == ((CTIMP014D20Microphone_ExpLOCATE)other)._TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE &&
               _TIMP014D20Microphone_ExpLOCATE.ID == ((CTIMP014D20Microphone_ExpLOCATE)other)._TIMP014D20Microphone_ExpLOCATE.ID &&
               _TIMP014D20Microphone_ExpLOCATE.RmrLabel == ((CTIMP014D20Microphone_ExpLOCATE)other)._TIMP014D20Microphone_ExpLOCATE.RmrLabel &&
               _TIMP014D20Microphone_ExpLOCATE.RmrType == ((CTIMP014D20Microphone_ExpLOCATE)other)._TIMP014D20Microphone_ExpLOCATE.RmrType 
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            
            return
            IsValidTIMP014D20Microphone_ExpLOCATE_LOCATE_MODE(_TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE) ||
            IsValidTIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(_TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT) ||
            IsValidTIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE(_TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE) ||
            IsValidID(_TIMP014D20Microphone_ExpLOCATE.ID) ||
            IsValidRmrLabel(_TIMP014D20Microphone_ExpLOCATE.RmrLabel) ||
            IsValidRmrType(_TIMP014D20Microphone_ExpLOCATE.RmrType) 
            ;
        }

        /// <summary>
        /// Builds the line prefix from the literal 2 and ID, for example ID 7 gives "2,7,", and
        /// hands it to the overload that writes the parameter lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends, never clears, three CRLF-terminated lines, one per setting, using the parameter
        /// numbers 1, 2 and 3. For example, prefix "2,7," with MODE 1, TIMEOUT 30 and ENABLE 0 adds
        /// "2,7,2,1,1", "2,7,2,2,30" and "2,7,2,3,0". The caller must pass a non-null or
        /// meant-to-be-extended string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(2), (ushort)(1), TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(2), (ushort)(2), TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(2), (ushort)(3), TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE);
            
        }

        
        /// <summary>
        /// Unlike GetEPAConfigString this overwrites configString and has no trailing comma, so ID
        /// 7 yields exactly "2,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)2, ID);
            
        }

        /// <summary>
        /// Always resets macrostring first, so any block other than 2 or a parameter outside 1..3
        /// returns an empty string. A hit yields only the prefix and the value, for example prefix
        /// "P", block 2, parameter 2 and TIMEOUT 30 give "P,30".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 2u)
            {
                switch (parameterNumber)
                {
                default:
                    break;
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE);
                    break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

		            // Sums the per-field maximum sizes, 3 + 5 + 3 + 0 = 11 characters. ID adds
		            // nothing, and the two strings are not counted at all.
		            uint length =		            TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize +		        TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize +		        TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize +		        ID_MaxParameterSize 		            ;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {


            // Each setting is written with its fixed maximum size and its decimal digit count, for
            // example TIMEOUT 30 passes size 5 and length 2. The order here must match the reads
            // in SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE, TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE.ToString().Length);

            payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT, TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);

            payload += C1Packet.ConvertNumberToString(TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE, TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
            
        }

        
        /// <summary>
        /// Parses the three settings back in MODE, TIMEOUT, ENABLE order, each read taking the same
        /// maximum size used when the payload was built. ID and the strings are left unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            
            // One index is shared by reference across all three reads, so they walk the payload in
            // sequence; reordering the reads would assign fields from the wrong slices.
            int startIndex = 0;
            
            // Convert.ToByte throws when the parsed number does not fit in a byte. Values that do
            // fit pass through the setter and are clamped, so a TIMEOUT of 75 is stored as 60.
            TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
            
            TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            
            TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
            
        }

        /// <summary>
        /// Turning this off silences every setter, including those called by SetValues and
        /// SetEPACommandPayload, until it is switched back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        protected bool IsValidTIMP014D20Microphone_ExpLOCATE_LOCATE_MODE(byte timp014d20microphone_explocate_locate_mode)
        {
            bool valid = true;
            // Accepts only 0 and 1; the setter clamps before calling this, so any byte above 1 is
            // stored as 1.
            if (timp014d20microphone_explocate_locate_mode < 0 || timp014d20microphone_explocate_locate_mode > 1)
                valid = false;
            else if (timp014d20microphone_explocate_locate_mode % 1 != 0 && timp014d20microphone_explocate_locate_mode != 1)
                valid = false;
            return valid;
        }
        protected bool IsValidTIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(byte timp014d20microphone_explocate_locate_timeout)
        {
            bool valid = true;
            // Accepts 1 through 60 inclusive; 0 fails here, but the setter first raises it to 1.
            if (timp014d20microphone_explocate_locate_timeout < 1 || timp014d20microphone_explocate_locate_timeout > 60)
                valid = false;
            else if ((timp014d20microphone_explocate_locate_timeout-1) % 1 != 0 && timp014d20microphone_explocate_locate_timeout != 60)
                valid = false;
            return valid;
        }
        protected bool IsValidTIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE(byte timp014d20microphone_explocate_locate_enable)
        {
            bool valid = true;
            // Same 0..1 rule as MODE.
            if (timp014d20microphone_explocate_locate_enable < 0 || timp014d20microphone_explocate_locate_enable > 1)
                valid = false;
            else if (timp014d20microphone_explocate_locate_enable % 1 != 0 && timp014d20microphone_explocate_locate_enable != 1)
                valid = false;
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Any ID from 0 up to 4294967040 passes; the setter clamps larger values down to that
            // ceiling before this check.
            if (id < 0 || id > 4294967040)
                valid = false;
            else if (id % 1 != 0 && id != 4294967040)
                valid = false;
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Rejects null and anything longer than 255 characters; an empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
                valid = false;
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Same null and 255-character limit as RmrLabel.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
                valid = false;
            return valid;
        }




        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only if a handler is attached and notifications are on, so a setter
            // call made while they are off is never reported later.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }


        public byte TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE
        {
            get { return _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE; }
            // Runs even when the value is unchanged, and then only the notification fires. An
            // incoming value is clamped to 0..1 before it is validated, for example 200 becomes 1.
            set
            {
                if (value != _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE)
                {
                    byte temp = value;
                    if(temp > 1)
                        temp = 1;
                    if(temp < 0)
                        temp = 0;
                    if (IsValidTIMP014D20Microphone_ExpLOCATE_LOCATE_MODE(temp))
                        _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE = temp;
                }
                // This sits outside the change check, so assigning the same value, or one the
                // validator rejects, still raises PropertyChanged.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE");

            }
        }

        public byte TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT
        {
            get { return _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT; }
            // Clamps to 1..60 before validating, so 0 is stored as 1 and 99 as 60. As with the
            // other setters, PropertyChanged fires even when nothing was stored.
            set
            {
                if (value != _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT)
                {
                    byte temp = value;
                    if(temp > 60)
                        temp = 60;
                    if(temp < 1)
                        temp = 1;
                    if (IsValidTIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT(temp))
                        _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT");

            }
        }

        public byte TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE
        {
            get { return _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE; }
            // Follows the MODE setter exactly: clamp to 0..1, validate, store, then notify whether
            // or not the value changed.
            set
            {
                if (value != _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE)
                {
                    byte temp = value;
                    if(temp > 1)
                        temp = 1;
                    if(temp < 0)
                        temp = 0;
                    if (IsValidTIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE(temp))
                        _TIMP014D20Microphone_ExpLOCATE.TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE");

            }
        }

        public uint ID
        {
            get { return _TIMP014D20Microphone_ExpLOCATE.ID; }
            // Values above 4294967040 are clamped down to that ceiling before validation, so every
            // uint ends up stored.
            set
            {
                if (value != _TIMP014D20Microphone_ExpLOCATE.ID)
                {
                    uint temp = value;
                    if(temp > 4294967040)
                        temp = 4294967040;
                    if(temp < 0)
                        temp = 0;
                    if (IsValidID(temp))
                        _TIMP014D20Microphone_ExpLOCATE.ID = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");

            }
        }

        public string RmrLabel
        {
            get { return _TIMP014D20Microphone_ExpLOCATE.RmrLabel; }
            // No clamping for strings: a null or over-long value is simply not stored, the old
            // text stays, and PropertyChanged is still raised.
            set
            {
                if (value != _TIMP014D20Microphone_ExpLOCATE.RmrLabel)
                {
                    string temp = value;
                    if (IsValidRmrLabel(temp))
                        _TIMP014D20Microphone_ExpLOCATE.RmrLabel = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");

            }
        }

        public string RmrType
        {
            get { return _TIMP014D20Microphone_ExpLOCATE.RmrType; }
            // Same behaviour as RmrLabel: rejected text leaves the old value in place but the
            // notification still fires.
            set
            {
                if (value != _TIMP014D20Microphone_ExpLOCATE.RmrType)
                {
                    string temp = value;
                    if (IsValidRmrType(temp))
                        _TIMP014D20Microphone_ExpLOCATE.RmrType = temp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");

            }
        }

        /// <summary>
        /// These numbers match the parameter numbers written by GetEPAConfigString and the cases in
        /// GetEPAMacroString.
        /// </summary>
        public static uint TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE_ParameterNumber { get { return 1; } }

        /// <summary>
        /// The MaxParameterSize values, 3, 5 and 3 for the three settings, set each field's width
        /// in the command payload and add up to the payload length.
        /// </summary>
        public static uint TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE_MaxParameterSize { get { return 3; } }

        public static uint TIMP014D20Microphone_ExpLOCATE_LOCATE_MODE_PropertyID { get { return 2344; } }

        public static uint TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber { get { return 2; } }

        public static uint TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize { get { return 5; } }

        public static uint TIMP014D20Microphone_ExpLOCATE_LOCATE_TIMEOUT_PropertyID { get { return 2345; } }

        public static uint TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE_ParameterNumber { get { return 3; } }

        public static uint TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize { get { return 3; } }

        public static uint TIMP014D20Microphone_ExpLOCATE_LOCATE_ENABLE_PropertyID { get { return 2346; } }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they never appear as
        /// parameters in config lines, macros or the command payload.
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
    }
}
