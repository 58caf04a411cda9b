/*
 * Holds one settings block: an enable byte, a numeric ID and two text fields. It writes the block
 * as comma-separated config, group, macro and payload strings under sub-block 3, and can read the
 * enable byte back from a payload. Each setter validates its value, with the numeric setters
 * clamping first, then stores into one private struct and raises PropertyChanged unless
 * SetSendNotification has turned events off. The constructors seed the struct and apply defaults
 * through the same setters, so the enable byte starts at 1. The ID shows up only in the config and
 * group strings, and the text fields appear in none of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
namespace DaldaVan
{
    public class CTIMP014Beamforming_MicALC : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the four properties; held by value in a field, so setters update its
        /// members in place and Equals compares them one by one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Beamforming_MicALC
        {
            public byte TIMP014Beamforming_MicALC_ALC_ENABLE; //ALC Enable
            public UInt32 ID; //RMR SubSystem ID. 0xFF shows up in the connected devices window.
            public string RmrLabel; //RMR Label
            public string RmrType; //RMR Type

        }

        /// <summary>
        /// Sole state behind the properties; filled with empty strings and then defaults before the
        /// constructor returns.
        /// </summary>
        STIMP014Beamforming_MicALC _TIMP014Beamforming_MicALC;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Tested in every setter and again in OnPropertyChanged; while false, no property event is
        /// raised.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Sets the strings to empty so they do not start as null, then applies defaults through
        /// the setters; the enable byte moves from the struct's 0 to the default 1, which passes
        /// validation.
        /// </summary>
        public CTIMP014Beamforming_MicALC()
        {
            _TIMP014Beamforming_MicALC.RmrLabel = String.Empty;
            _TIMP014Beamforming_MicALC.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first and then overwritten from the source through the setters, so
        /// the copied values are checked again; event handlers are not copied.
        /// </summary>
        public CTIMP014Beamforming_MicALC(CTIMP014Beamforming_MicALC timp014beamforming_micalc)
            : this()
        {
            SetValues(timp014beamforming_micalc);
        }

        ~CTIMP014Beamforming_MicALC()
        {
        }

        public Byte TIMP014Beamforming_MicALC_ALC_ENABLE
        {
            get { return _TIMP014Beamforming_MicALC.TIMP014Beamforming_MicALC_ALC_ENABLE; }
            // Values above 2 are clamped to 2 before the check, so 200 is stored as 2; the event
            // is raised even when the value did not change.
            set
            {
                if (value != _TIMP014Beamforming_MicALC.TIMP014Beamforming_MicALC_ALC_ENABLE)
                {
                    Byte newTIMP014beamforming_micalc_alc_enable = value; 
                    if (newTIMP014beamforming_micalc_alc_enable > 2) newTIMP014beamforming_micalc_alc_enable = 2; 
                    if (newTIMP014beamforming_micalc_alc_enable < 0) newTIMP014beamforming_micalc_alc_enable = 0; 
                    if (IsValidTIMP014Beamforming_MicALC_ALC_ENABLE(newTIMP014beamforming_micalc_alc_enable))
                    {
                        _TIMP014Beamforming_MicALC.TIMP014Beamforming_MicALC_ALC_ENABLE = newTIMP014beamforming_micalc_alc_enable;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicALC_ALC_ENABLE");
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014Beamforming_MicALC.ID; }
            // Values above 4294967040 become 4294967040 before validation; equal values skip the
            // write but still raise the event.
            set
            {
                if (value != _TIMP014Beamforming_MicALC.ID)
                {
                    UInt32 newID = value; 
if (newID > 4294967040) newID = 4294967040; // RMR SubSystem ID. 0xFF shows up in the connected devices window.
if (newID < 0) newID = 0; 
                    if (IsValidID(newID))
                    {
                        _TIMP014Beamforming_MicALC.ID = newID;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014Beamforming_MicALC.RmrLabel; }
            // Null or a label over 255 characters fails IsValidRmrLabel, so the old label stays
            // while the event still fires.
            set
            {
                if (value != _TIMP014Beamforming_MicALC.RmrLabel)
                {
                    string newRmrLabel = value; 
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP014Beamforming_MicALC.RmrLabel = newRmrLabel;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP014Beamforming_MicALC.RmrType; }
            // Same handling as RmrLabel: null or more than 255 characters is ignored, and the
            // event fires anyway.
            set
            {
                if (value != _TIMP014Beamforming_MicALC.RmrType)
                {
                    string newRmrType = value; 
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP014Beamforming_MicALC.RmrType = newRmrType;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        public static UInt32 TIMP014Beamforming_MicALC_ALC_ENABLE_ParameterNumber
        {
            get { return 0x0001; }
        }
        /// <summary>
        /// The width of 3 is the full payload length, since the ID's width is 0.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicALC_ALC_ENABLE_MaxParameterSize
        {
            get { return 0x0003; }
        }

        /// <summary>
        /// Differs from the AEC enable ID, while the ID, RmrLabel and RmrType property IDs below
        /// are shared with CTIMP014Beamforming_MicAEC.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicALC_ALC_ENABLE_PropertyID
        {
            get { return 0x059E; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0x0000; }
        }
        /// <summary>
        /// The ID takes no space in the payload and is carried only by the config and group
        /// strings.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return (0x0000); }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 0x1568; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0x0000; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return (0x0000); }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x10002; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0x0000; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return (0x0000); }
        }

        public static UInt32 RmrType_PropertyID
        {
            get { return 0x10003; }
        }
        /// <summary>
        /// Applies defaults through the setters, so each is validated and may raise an event; ALC
        /// starts enabled at 1. An override of this virtual method runs from the base constructor
        /// before a derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Beamforming_MicALC_ALC_ENABLE = 0x01; // ALC Enable
            ID = 0x00000000; // RMR SubSystem ID. 0xFF shows up in the connected devices window.
            RmrLabel = @""; // RMR Label
            RmrType = @""; // RMR Type
        }

        /// <summary>
        /// Assigns each property from the source through its setter, in order, raising one event
        /// per property when notifications are on; a null source throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP014Beamforming_MicALC timp014beamforming_micalc)
        {
            TIMP014Beamforming_MicALC_ALC_ENABLE = timp014beamforming_micalc.TIMP014Beamforming_MicALC_ALC_ENABLE; 
            ID = timp014beamforming_micalc.ID; 
            RmrLabel = timp014beamforming_micalc.RmrLabel; 
            RmrType = timp014beamforming_micalc.RmrType; 
        }

        /// <summary>
        /// Compares the four stored members directly through the other object's private struct;
        /// null or another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool bRetVal;
            if (other == null) return false;
            if (!(other is CTIMP014Beamforming_MicALC)) return false;
            bRetVal = (_TIMP014Beamforming_MicALC.TIMP014Beamforming_MicALC_ALC_ENABLE == ((CTIMP014Beamforming_MicALC)other)._TIMP014Beamforming_MicALC.TIMP014Beamforming_MicALC_ALC_ENABLE);
            bRetVal = bRetVal && (_TIMP014Beamforming_MicALC.ID == ((CTIMP014Beamforming_MicALC)other)._TIMP014Beamforming_MicALC.ID);
            bRetVal = bRetVal && (_TIMP014Beamforming_MicALC.RmrLabel == ((CTIMP014Beamforming_MicALC)other)._TIMP014Beamforming_MicALC.RmrLabel);
            bRetVal = bRetVal && (_TIMP014Beamforming_MicALC.RmrType == ((CTIMP014Beamforming_MicALC)other)._TIMP014Beamforming_MicALC.RmrType) ? true : false;
            return bRetVal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool bRetVal = IsValidTIMP014Beamforming_MicALC_ALC_ENABLE(_TIMP014Beamforming_MicALC.TIMP014Beamforming_MicALC_ALC_ENABLE);
            bRetVal = bRetVal || IsValidID(_TIMP014Beamforming_MicALC.ID);
            bRetVal = bRetVal || IsValidRmrLabel(_TIMP014Beamforming_MicALC.RmrLabel);
            bRetVal = bRetVal || IsValidRmrType(_TIMP014Beamforming_MicALC.RmrType);
            return bRetVal;
        }

        /// <summary>
        /// Uses sub-block 3 and the ID as the prefix; with ID 7 and enable 1, an empty configString
        /// becomes "3,7,3,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // append Sub-Block ID and Group ID to command string
            string configBeginning = String.Format("{0},{1},",
            (UInt16)3,
            ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString so several blocks can accumulate; the supplied prefix is
        /// followed by sub-block 3, parameter 1 and the current value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            configString = configString + String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
            (UInt16)3,
            (UInt16)TIMP014Beamforming_MicALC_ALC_ENABLE_ParameterNumber,
                TIMP014Beamforming_MicALC_ALC_ENABLE);
        }

        /// <summary>
        /// Overwrites configString; ID 7 gives "3,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}",
               (UInt16)3,
            ID);
        }

        /// <summary>
        /// Starts from an empty result, so only sub-block 3 with parameter 1 produces text; prefix
        /// "M" with enable 1 gives "M,1".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string macrostr = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if ((subBlockNumber == 3) && (parameterNumber == 1))
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicALC_ALC_ENABLE);
            }
        }

        /// <summary>
        /// Adds the enable width 3 and the ID width 0, producing "3".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 n32PayloadLength = TIMP014Beamforming_MicALC_ALC_ENABLE_MaxParameterSize
                        + ID_MaxParameterSize
                ;
            payloadLength = String.Format("{0}", n32PayloadLength);
        }

        /// <summary>
        /// Appends the enable byte with field width 3 and the value's decimal digit count, which is
        /// 1 for each value from 0 to 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
                payload = payload +
                C1Packet.ConvertNumberToString(TIMP014Beamforming_MicALC_ALC_ENABLE, TIMP014Beamforming_MicALC_ALC_ENABLE_MaxParameterSize, TIMP014Beamforming_MicALC_ALC_ENABLE.ToString().Length)
                        + ""
                ;
        }

        /// <summary>
        /// Parses one width-3 number from index 0 and stores it through the setter, so anything
        /// above 2 becomes 2.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int currentIndex = 0;
            TIMP014Beamforming_MicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP014Beamforming_MicALC_ALC_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Called with no argument, this turns events back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0, 1 and 2, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicALC_ALC_ENABLE(Byte timp014beamforming_micalc_alc_enable)
        {
            bool bRetVal = true; 
            if (timp014beamforming_micalc_alc_enable < 0 || timp014beamforming_micalc_alc_enable > 2) { bRetVal = false; }
            else if (timp014beamforming_micalc_alc_enable % 1 != 0 && timp014beamforming_micalc_alc_enable != 2) { bRetVal = false; }
            else { }
            return bRetVal; 
        } 
        /// <summary>
        /// Upper bound 4294967040 matches the ID setter's clamp.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool bRetVal = true; 
            if (id < 0 || id > 4294967040) { bRetVal = false; } // RMR SubSystem ID. 0xFF shows up in the connected devices window.
            else if (id % 1 != 0 && id != 4294967040) { bRetVal = false; } // RMR SubSystem ID. 0xFF shows up in the connected devices window.
            else { }
            return bRetVal; 
        } 
        /// <summary>
        /// Null or over 255 characters fails; an empty label is allowed.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bRetVal = true; 
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { bRetVal = false; } // RMR Label
            else { }
            return bRetVal; 
        } 
        /// <summary>
        /// Same rule as IsValidRmrLabel, applied to the type text.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool bRetVal = true; 
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) { bRetVal = false; } // RMR Type
            else { }
            return bRetVal; 
        } 
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only with a handler attached and notifications enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

}

#pragma warning restore 1591
