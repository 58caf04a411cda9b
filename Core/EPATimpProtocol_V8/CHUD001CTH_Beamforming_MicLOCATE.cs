/*
 * Wraps one HUD001CTH beamforming MicLOCATE sub-block of three byte settings (mode, timeout,
 * enable) plus an ID and two label strings, and converts it to and from the text formats used by
 * the EPA protocol. All values live in one private struct. Each public setter clamps the value
 * into range, validates it and stores it, then raises PropertyChanged for WPF-style binding. The
 * constants give each setting's parameter number and field width. The EPA methods use them to
 * build config lines and macro strings, to sum the payload length, and to write and read a
 * fixed-order command payload through C1Packet. Construction always runs SetDefaultValues, so a
 * new object starts at mode 0, timeout 30, enable 0, ID 0 and empty strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001CTH_Beamforming_MicLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds every value the properties expose; Equals and GetHashCode read this struct
        /// directly rather than going through the getters.
        /// </summary>
        private SHUD001CTH_Beamforming_MicLOCATE _HUD001CTH_Beamforming_MicLOCATE;
        protected List<XElement> _UnknownNodes = new List<XElement>();  
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch checked both in each setter and in OnPropertyChanged; SetSendNotification
        /// turns it off, which silences every PropertyChanged event from this object.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Starts the two strings as empty before applying defaults, so neither struct string is
        /// null once the constructor finishes.
        /// </summary>
        public CHUD001CTH_Beamforming_MicLOCATE()
        {
            _HUD001CTH_Beamforming_MicLOCATE.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_MicLOCATE.RmrType = string.Empty;
            // SetDefaultValues is virtual and runs here inside the base constructor, so an
            // override runs before any derived constructor body.
            SetDefaultValues();	
        }
        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues copies each value
        /// through the public setters, so the copied values are clamped and validated again.
        /// </summary>
        public CHUD001CTH_Beamforming_MicLOCATE(CHUD001CTH_Beamforming_MicLOCATE hud001cth_beamforming_miclocate) : this()
        {	
            SetValues(hud001cth_beamforming_miclocate);
        }
        ~CHUD001CTH_Beamforming_MicLOCATE() {}
        public byte HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE 
        { 
            get	
            { 
                return _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE;
            }	
            set	
            { 
                // Only a changed value is clamped and stored. The notification below is raised
                // after this block either way, even when the value is equal or rejected.
                if (value != _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE)	
                {
                    byte valueOrig = value;
                    // Any value above 1 is reduced to 1 rather than rejected. For example,
                    // assigning 7 stores 1.
                    if (valueOrig > 1)	
                    {
                        valueOrig = 1;	
                    }	
                    if (valueOrig < 0)	
                    {
                        valueOrig = 0;	
                    }	
                    // After clamping, the validator accepts only 0 or 1, so the store always
                    // happens for a clamped byte.
                    if (IsValidHUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE(valueOrig))	
                    {
                        this._HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE = valueOrig;	
                    }	
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE");	
                }	
            }	
        }	
        public byte HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT 
        { 
            get	
            { 
                return _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            }	
            set	
            { 
                if (value != _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT)	
                {
                    byte valueOrig = value;
                    // Clamps the timeout into 1–60. For example, 200 is stored as 60 and 0 is
                    // stored as 1.
                    if (valueOrig > 60)	
                    {
                        valueOrig = 60;	
                    }	
                    if (valueOrig < 1)	
                    {
                        valueOrig = 1;	
                    }	
                    if (IsValidHUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT(valueOrig))	
                    {
                        this._HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT = valueOrig;	
                    }	
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT");	
                }	
            }	
        }	
        public byte HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE 
        { 
            get	
            { 
                return _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE;
            }	
            set	
            { 
                if (value != _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE)	
                {
                    byte valueOrig = value;
                    // Same 0–1 clamp as the mode setting, so 5 is stored as 1.
                    if (valueOrig > 1)	
                    {
                        valueOrig = 1;	
                    }	
                    if (valueOrig < 0)	
                    {
                        valueOrig = 0;	
                    }	
                    if (IsValidHUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE(valueOrig))	
                    {
                        this._HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE = valueOrig;	
                    }	
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE");	
                }	
            }	
        }	
        public uint ID 
        { 
            get	
            { 
                return _HUD001CTH_Beamforming_MicLOCATE.ID;
            }	
            set	
            { 
                if (value != _HUD001CTH_Beamforming_MicLOCATE.ID)	
                {
                    uint valueOrig = value;
                    // Caps the ID at 4294967040, so for example 4294967295 is stored as
                    // 4294967040.
                    if (valueOrig > 4294967040)	
                    {
                        valueOrig = 4294967040;	
                    }	
                    if (valueOrig < 0)	
                    {
                        valueOrig = 0;	
                    }	
                    if (IsValidID(valueOrig))	
                    {
                        this._HUD001CTH_Beamforming_MicLOCATE.ID = valueOrig;	
                    }	
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");	
                }	
            }	
        }	
        public string RmrLabel 
        { 
            get	
            { 
                return _HUD001CTH_Beamforming_MicLOCATE.RmrLabel;
            }	
            set	
            { 
                // A null or over-255-character string fails IsValidRmrLabel and is silently
                // dropped, so the previous label stays. No clamping or truncation is done for
                // strings.
                if (value != _HUD001CTH_Beamforming_MicLOCATE.RmrLabel)	
                {
                    string rmrlabelOrig = value;
                    if (IsValidRmrLabel(rmrlabelOrig))	
                    {
                        this._HUD001CTH_Beamforming_MicLOCATE.RmrLabel = rmrlabelOrig;	
                    }	
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");	
                }	
            }	
        }	
        public string RmrType 
        { 
            get	
            { 
                return _HUD001CTH_Beamforming_MicLOCATE.RmrType;
            }	
            set	
            { 
                // Uses the same rule as RmrLabel: null or longer than 255 characters keeps the old
                // value, and an empty string is accepted.
                if (value != _HUD001CTH_Beamforming_MicLOCATE.RmrType)	
                {
                    string rmrtypeOrig = value;
                    if (IsValidRmrType(rmrtypeOrig))	
                    {
                        this._HUD001CTH_Beamforming_MicLOCATE.RmrType = rmrtypeOrig;	
                    }	
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");	
                }	
            }	
        }	
        #region SHUD001CTH_Beamforming_MicLOCATE
        /// <summary>
        /// Sequential layout with Pack = 1 means that, when marshalled, the fields keep the
        /// declared order with no padding between the three bytes and the uint.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SHUD001CTH_Beamforming_MicLOCATE
        {
            public byte HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE;
            public byte HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            public byte HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion //SHUD001CTH_Beamforming_MicLOCATE
        #region Constants
        /// <summary>
        /// Parameter numbers 1, 2 and 3 match the literal parameter indexes written by
        /// GetEPAConfigString and tested in GetEPAMacroString's switch. Changing one here does not
        /// change those literals.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE_ParameterNumber 
        { 
            get { return  1; }	
        }	
        /// <summary>
        /// MaxParameterSize values are the field widths used for the payload: 3 for mode and
        /// enable, 5 for timeout. GetEPAPayloadLength sums them and the payload methods pass them
        /// to C1Packet.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize 
        { 
            get { return  3; }	
        }	
        public static uint HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE_PropertyID 
        { 
            get { return  4140; }	
        }	
        public static uint HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber 
        { 
            get { return  2; }	
        }	
        public static uint HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize 
        { 
            get { return  5; }	
        }	
        public static uint HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT_PropertyID 
        { 
            get { return  4141; }	
        }	
        public static uint HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE_ParameterNumber 
        { 
            get { return  3; }	
        }	
        public static uint HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize 
        { 
            get { return  3; }	
        }	
        public static uint HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE_PropertyID 
        { 
            get { return  4142; }	
        }	
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are never written to or read from the command payload.
        /// </summary>
        public static uint ID_ParameterNumber 
        { 
            get { return  0; }	
        }	
        public static uint ID_MaxParameterSize 
        { 
            get { return  0; }	
        }	
        public static uint ID_PropertyID 
        { 
            get { return  5480; }	
        }	
        public static uint RmrLabel_ParameterNumber 
        { 
            get { return  0; }	
        }	
        public static uint RmrLabel_MaxParameterSize 
        { 
            get { return  0; }	
        }	
        public static uint RmrLabel_PropertyID 
        { 
            get { return  65538; }	
        }	
        public static uint RmrType_ParameterNumber 
        { 
            get { return  0; }	
        }	
        public static uint RmrType_MaxParameterSize 
        { 
            get { return  0; }	
        }	
        public static uint RmrType_PropertyID 
        { 
            get { return  65539; }	
        }	
        #endregion //Constants
        #region Methods
        /// <summary>
        /// Assigns through the setters, so each default is range-checked and raises PropertyChanged
        /// while notifications are enabled.
        /// </summary>
        public virtual void SetDefaultValues()	
        {
            HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE = 0;	
            HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT = 30;	
            HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE = 0;	
            ID = 0;	
            RmrLabel = "";	
            RmrType = "";	
        }	
        /// <summary>
        /// Reads the source through its getters and writes through this object's setters, so a null
        /// source throws NullReferenceException on the first line.
        /// </summary>
        public void SetValues(CHUD001CTH_Beamforming_MicLOCATE hud001cth_beamforming_miclocate)	
        {
            HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE = hud001cth_beamforming_miclocate.HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE;	
            HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT = hud001cth_beamforming_miclocate.HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT;	
            HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE = hud001cth_beamforming_miclocate.HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE;	
            ID = hud001cth_beamforming_miclocate.ID;	
            RmrLabel = hud001cth_beamforming_miclocate.RmrLabel;	
            RmrType = hud001cth_beamforming_miclocate.RmrType;	
        }	
        /// <summary>
        /// Compares the struct fields directly; the strings use ordinal == comparison. The same six
        /// fields feed GetHashCode, so equal objects hash equally.
        /// </summary>
        public override bool Equals(object other)	
        {
            return other is CHUD001CTH_Beamforming_MicLOCATE &&
                _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE == ((CHUD001CTH_Beamforming_MicLOCATE) other)._HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE &&
                _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT == ((CHUD001CTH_Beamforming_MicLOCATE) other)._HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT &&
                _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE == ((CHUD001CTH_Beamforming_MicLOCATE) other)._HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE &&
                _HUD001CTH_Beamforming_MicLOCATE.ID == ((CHUD001CTH_Beamforming_MicLOCATE) other)._HUD001CTH_Beamforming_MicLOCATE.ID &&
                _HUD001CTH_Beamforming_MicLOCATE.RmrLabel == ((CHUD001CTH_Beamforming_MicLOCATE) other)._HUD001CTH_Beamforming_MicLOCATE.RmrLabel &&
                _HUD001CTH_Beamforming_MicLOCATE.RmrType == ((CHUD001CTH_Beamforming_MicLOCATE) other)._HUD001CTH_Beamforming_MicLOCATE.RmrType;
        }	
        public override int GetHashCode() 	
        {
            // unchecked lets the multiply-by-31 accumulation wrap on overflow instead of throwing,
            // even in a checked build.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE.GetHashCode();
                hash = hash * 31 + _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT.GetHashCode();
                hash = hash * 31 + _HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE.GetHashCode();
                hash = hash * 31 + _HUD001CTH_Beamforming_MicLOCATE.ID.GetHashCode();
                // A null string contributes 0 to the hash, matching Equals, where two null labels
                // compare equal.
                hash = hash * 31 + (_HUD001CTH_Beamforming_MicLOCATE.RmrLabel == null ? 0 : _HUD001CTH_Beamforming_MicLOCATE.RmrLabel.GetHashCode());
                hash = hash * 31 + (_HUD001CTH_Beamforming_MicLOCATE.RmrType == null ? 0 : _HUD001CTH_Beamforming_MicLOCATE.RmrType.GetHashCode());
                return hash;
            }
        }
        public virtual bool IsValid()	
        {
            return 	
                IsValidHUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE(_HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE)	||
                IsValidHUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT(_HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT)	||
                IsValidHUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE(_HUD001CTH_Beamforming_MicLOCATE.HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE)	||
                IsValidID(_HUD001CTH_Beamforming_MicLOCATE.ID)	||
                IsValidRmrLabel(_HUD001CTH_Beamforming_MicLOCATE.RmrLabel)	||
                IsValidRmrType(_HUD001CTH_Beamforming_MicLOCATE.RmrType)	;
        }	
        /// <summary>
        /// Builds the prefix "19,&lt;ID&gt;," and delegates to the overload. For example, ID 5
        /// gives the prefix "19,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)	
        {
            string subBlockString = string.Format("{0},{1},", (ushort)19, ID);
            GetEPAConfigString(subBlockString, ref configString);
        }
        /// <summary>
        /// Appends one CRLF-terminated line per setting, in the form prefix +
        /// "19,&lt;param&gt;,&lt;value&gt;". With prefix "19,5,", mode 1, timeout 30 and enable 0
        /// it appends "19,5,19,1,1", "19,5,19,2,30" and "19,5,19,3,0". Existing text in
        /// configString is kept.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)19, (ushort)1, HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)19, (ushort)2, HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)19, (ushort)3, HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE);
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString rather than appending. For
        /// example, ID 5 gives "19,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)19, ID);
        }
        /// <summary>
        /// Returns an empty string unless the sub-block is 19 and the parameter is 1, 2 or 3. For
        /// example, prefix "P", parameter 2 and timeout 30 give "P,30".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 19)
            {
                switch (parameterNumber)	
                {
                    case 1:	
            			macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE);	
            			break;
                    case 2:	
            			macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT);	
            			break;
                    case 3:	
            			macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE);	
            			break;
                }
            }	
        }
        /// <summary>
        /// Sums the four MaxParameterSize values: 3 + 5 + 3 + 0 = 11, returned as the text "11".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthInt = 0;
            payloadLengthInt += HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize;
            payloadLengthInt += HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize;
            payloadLengthInt += HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize;
            payloadLengthInt += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthInt);
        }
        /// <summary>
        /// Appends mode, timeout and enable in that fixed order. SetEPACommandPayload reads them
        /// back in the same order, so both methods must change together. The last argument is the
        /// value's decimal digit count; for example, timeout 30 passes 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE, HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize, HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT, HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE, HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE.ToString().Length);
        }
        /// <summary>
        /// The one position variable is passed by reference to each read, in the same order as the
        /// write. The byte results then pass through the setters and are clamped there.
        /// Convert.ToByte throws on a number outside 0–255 instead of clamping it.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int currParamPos = 0;        
            HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currParamPos, HUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize));
            HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currParamPos, HUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currParamPos, HUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Passing false stops all PropertyChanged events until this is called again with true.
        /// Values are still stored while events are off.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)	
        {
            _SendNotification = send;	
        }	
        #endregion //Methods
        #region CheckValidValue
        /// <summary>
        /// Accepts only 0 or 1. The mode setter calls this after clamping.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLOCATE_LOCATE_MODE(byte hud001cth_beamforming_miclocate_locate_mode)	
        {
            bool valid = true;
            if ((hud001cth_beamforming_miclocate_locate_mode < 0) || (hud001cth_beamforming_miclocate_locate_mode > 1))	
            {
                valid=false;	
            }	
            else if ((hud001cth_beamforming_miclocate_locate_mode%1 != 0) && (hud001cth_beamforming_miclocate_locate_mode != 1))	
            {
                valid=false;	
            }	
            return valid;
        }	
        /// <summary>
        /// Accepts timeouts from 1 to 60 inclusive, the same range the timeout setter clamps to.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicLOCATE_LOCATE_TIMEOUT(byte hud001cth_beamforming_miclocate_locate_timeout)	
        {
            bool valid = true;
            if ((hud001cth_beamforming_miclocate_locate_timeout < 1) || (hud001cth_beamforming_miclocate_locate_timeout > 60))	
            {
                valid=false;	
            }	
            else if (((hud001cth_beamforming_miclocate_locate_timeout - 1)%1 != 0) && (hud001cth_beamforming_miclocate_locate_timeout != 60))	
            {
                valid=false;	
            }	
            return valid;
        }	
        protected bool IsValidHUD001CTH_Beamforming_MicLOCATE_LOCATE_ENABLE(byte hud001cth_beamforming_miclocate_locate_enable)	
        {
            bool valid = true;
            if ((hud001cth_beamforming_miclocate_locate_enable < 0) || (hud001cth_beamforming_miclocate_locate_enable > 1))	
            {
                valid=false;	
            }	
            else if ((hud001cth_beamforming_miclocate_locate_enable%1 != 0) && (hud001cth_beamforming_miclocate_locate_enable != 1))	
            {
                valid=false;	
            }	
            return valid;
        }	
        /// <summary>
        /// Accepts any ID up to 4294967040, the same cap the ID setter applies.
        /// </summary>
        protected bool IsValidID(uint id)	
        {
            bool valid = true;
            if ((id < 0) || (id > 4294967040))	
            {
                valid=false;	
            }	
            else if ((id%1 != 0) && (id != 4294967040))	
            {
                valid=false;	
            }	
            return valid;
        }	
        /// <summary>
        /// Rejects null and strings over 255 characters. An empty string is valid, which is what
        /// the constructor and SetDefaultValues rely on.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)	
        {
            bool valid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))	
            {
                valid=false;	
            }	
            return valid;
        }	
        protected bool IsValidRmrType(string rmrtype)	
        {
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))	
            {
                valid=false;	
            }	
            return valid;
        }	
        #endregion //CheckValidValue 
        #region Notification
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on. The name
        /// passed is the public property's name, as binding expects.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)	
        {
            if (PropertyChanged != null && _SendNotification)	
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));	
            }	
        }	
        #endregion //Notification 
    }
}
