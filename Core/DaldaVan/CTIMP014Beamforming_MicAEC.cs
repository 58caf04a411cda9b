/*
 * Holds one settings block: an enable byte, a numeric ID and two text fields. It turns the block
 * into comma-separated config, group, macro and payload strings, and can read the enable byte back
 * from a payload. Each setter validates its value, with the numeric setters clamping first, then
 * writes into one private struct and raises PropertyChanged unless SetSendNotification has turned
 * events off. Both constructors fill the struct through those same setters, so a new or copied
 * object has passed the same checks as values set by callers. Only the enable byte reaches the
 * payload; the ID appears only as the second field of the config and group strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
namespace DaldaVan
{
    public class CTIMP014Beamforming_MicAEC : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all four properties; since it is a struct held in a field, the
        /// setters change its members in place and Equals compares them member by member.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Beamforming_MicAEC
        {
            public byte TIMP014Beamforming_MicAEC_AEC_ENABLE; //AEC Enable
            public UInt32 ID; //RMR SubSystem ID. 0xFF shows up in the connected devices window.
            public string RmrLabel; //RMR Label
            public string RmrType; //RMR Type

        }

        /// <summary>
        /// The only state the properties read and write; the constructor fills it with empty
        /// strings and defaults before any caller sees the object.
        /// </summary>
        STIMP014Beamforming_MicAEC _TIMP014Beamforming_MicAEC;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both in each setter and in OnPropertyChanged, so false silences every property
        /// event until SetSendNotification sets it back to true.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The string members are set to empty first so they do not hold null, then
        /// SetDefaultValues pushes each default through its setter; events raised here reach no one
        /// because nothing can have subscribed yet.
        /// </summary>
        public CTIMP014Beamforming_MicAEC()
        {
            _TIMP014Beamforming_MicAEC.RmrLabel = String.Empty;
            _TIMP014Beamforming_MicAEC.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies through the setters, so the copy is
        /// clamped and validated like any other assignment; handlers attached to the source are not
        /// carried over.
        /// </summary>
        public CTIMP014Beamforming_MicAEC(CTIMP014Beamforming_MicAEC timp014beamforming_micaec)
            : this()
        {
            SetValues(timp014beamforming_micaec);
        }

        ~CTIMP014Beamforming_MicAEC()
        {
        }

        public Byte TIMP014Beamforming_MicAEC_AEC_ENABLE
        {
            get { return _TIMP014Beamforming_MicAEC.TIMP014Beamforming_MicAEC_AEC_ENABLE; }
            // An unchanged value skips the write but still raises the event; values above 2 are
            // clamped to 2 before validation, so 7 is stored as 2 and any byte ends up in the
            // range 0 to 2.
            set
            {
                if (value != _TIMP014Beamforming_MicAEC.TIMP014Beamforming_MicAEC_AEC_ENABLE)
                {
                    Byte newTIMP014beamforming_micaec_aec_enable = value; 
                    if (newTIMP014beamforming_micaec_aec_enable > 2) newTIMP014beamforming_micaec_aec_enable = 2; 
                    if (newTIMP014beamforming_micaec_aec_enable < 0) newTIMP014beamforming_micaec_aec_enable = 0; 
                    if (IsValidTIMP014Beamforming_MicAEC_AEC_ENABLE(newTIMP014beamforming_micaec_aec_enable))
                    {
                        _TIMP014Beamforming_MicAEC.TIMP014Beamforming_MicAEC_AEC_ENABLE = newTIMP014beamforming_micaec_aec_enable;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicAEC_AEC_ENABLE");
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014Beamforming_MicAEC.ID; }
            // Values above 4294967040 are clamped to it before validation, so 4294967295 is stored
            // as 4294967040; the event fires even when the value is unchanged.
            set
            {
                if (value != _TIMP014Beamforming_MicAEC.ID)
                {
                    UInt32 newID = value; 
if (newID > 4294967040) newID = 4294967040; // RMR SubSystem ID. 0xFF shows up in the connected devices window.
if (newID < 0) newID = 0; 
                    if (IsValidID(newID))
                    {
                        _TIMP014Beamforming_MicAEC.ID = newID;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014Beamforming_MicAEC.RmrLabel; }
            // A null value or one longer than 255 characters fails IsValidRmrLabel and is dropped,
            // leaving the old label in place, yet the event still fires.
            set
            {
                if (value != _TIMP014Beamforming_MicAEC.RmrLabel)
                {
                    string newRmrLabel = value; 
                    if (IsValidRmrLabel(newRmrLabel))
                    {
                        _TIMP014Beamforming_MicAEC.RmrLabel = newRmrLabel;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP014Beamforming_MicAEC.RmrType; }
            // Same rule as RmrLabel: null or more than 255 characters leaves the stored type
            // unchanged while the event still fires.
            set
            {
                if (value != _TIMP014Beamforming_MicAEC.RmrType)
                {
                    string newRmrType = value; 
                    if (IsValidRmrType(newRmrType))
                    {
                        _TIMP014Beamforming_MicAEC.RmrType = newRmrType;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Parameter 1 is the number written into config strings and matched in
        /// GetEPAMacroString. MaxParameterSize 3 is the digit width used for the payload.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicAEC_AEC_ENABLE_ParameterNumber
        {
            get { return 0x0001; }
        }
        /// <summary>
        /// Three is also the whole payload length reported by GetEPAPayloadLength, because the ID
        /// adds zero to that sum.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize
        {
            get { return 0x0003; }
        }

        /// <summary>
        /// Property IDs are fixed per field; the ID, RmrLabel and RmrType numbers here match those
        /// in CTIMP014Beamforming_MicALC, while the enable byte has its own.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicAEC_AEC_ENABLE_PropertyID
        {
            get { return 0x05A0; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0x0000; }
        }
        /// <summary>
        /// Zero width means the ID takes no room in the payload; it is sent only inside the config
        /// and group strings.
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
        /// Defaults go through the setters, so they are validated and raise events when
        /// notifications are on; AEC starts at 0. Being virtual and called from the constructor, an
        /// override runs before a derived constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Beamforming_MicAEC_AEC_ENABLE = 0x00; // AEC Enable
            ID = 0x00000000; // RMR SubSystem ID. 0xFF shows up in the connected devices window.
            RmrLabel = @""; // RMR Label
            RmrType = @""; // RMR Type
        }

        /// <summary>
        /// Copies the four values in order through the setters, so they are clamped and validated
        /// again and one event is raised per property; a null argument throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP014Beamforming_MicAEC timp014beamforming_micaec)
        {
            TIMP014Beamforming_MicAEC_AEC_ENABLE = timp014beamforming_micaec.TIMP014Beamforming_MicAEC_AEC_ENABLE; 
            ID = timp014beamforming_micaec.ID; 
            RmrLabel = timp014beamforming_micaec.RmrLabel; 
            RmrType = timp014beamforming_micaec.RmrType; 
        }

        /// <summary>
        /// Compares the four struct members directly, reading the other object's private struct
        /// since both are the same class; null or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool bRetVal;
            if (other == null) return false;
            if (!(other is CTIMP014Beamforming_MicAEC)) return false;
            bRetVal = (_TIMP014Beamforming_MicAEC.TIMP014Beamforming_MicAEC_AEC_ENABLE == ((CTIMP014Beamforming_MicAEC)other)._TIMP014Beamforming_MicAEC.TIMP014Beamforming_MicAEC_AEC_ENABLE);
            bRetVal = bRetVal && (_TIMP014Beamforming_MicAEC.ID == ((CTIMP014Beamforming_MicAEC)other)._TIMP014Beamforming_MicAEC.ID);
            bRetVal = bRetVal && (_TIMP014Beamforming_MicAEC.RmrLabel == ((CTIMP014Beamforming_MicAEC)other)._TIMP014Beamforming_MicAEC.RmrLabel);
            bRetVal = bRetVal && (_TIMP014Beamforming_MicAEC.RmrType == ((CTIMP014Beamforming_MicAEC)other)._TIMP014Beamforming_MicAEC.RmrType) ? true : false;
            return bRetVal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool bRetVal = IsValidTIMP014Beamforming_MicAEC_AEC_ENABLE(_TIMP014Beamforming_MicAEC.TIMP014Beamforming_MicAEC_AEC_ENABLE);
            bRetVal = bRetVal || IsValidID(_TIMP014Beamforming_MicAEC.ID);
            bRetVal = bRetVal || IsValidRmrLabel(_TIMP014Beamforming_MicAEC.RmrLabel);
            bRetVal = bRetVal || IsValidRmrType(_TIMP014Beamforming_MicAEC.RmrType);
            return bRetVal;
        }

        /// <summary>
        /// Builds the prefix from sub-block 5 and the ID, then appends one line; with ID 7 and
        /// enable 1 an empty configString becomes "5,7,5,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // append Sub-Block ID and Group ID to command string
            string configBeginning = String.Format("{0},{1},",
            (UInt16)5,
            ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so callers can collect many blocks in one string; the
        /// prefix argument lets a caller choose the leading fields placed ahead of sub-block 5,
        /// parameter 1 and the value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            configString = configString + String.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
            (UInt16)5,
            (UInt16)TIMP014Beamforming_MicAEC_AEC_ENABLE_ParameterNumber,
                TIMP014Beamforming_MicAEC_AEC_ENABLE);
        }

        /// <summary>
        /// Replaces configString instead of appending; with ID 7 it becomes "5,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}",
               (UInt16)5,
            ID);
        }

        /// <summary>
        /// Clears macrostring first, so any pair other than sub-block 5 with parameter 1 yields an
        /// empty string; for that pair, prefix "M" and enable 1 give "M,1".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string macrostr = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if ((subBlockNumber == 5) && (parameterNumber == 1))
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicAEC_AEC_ENABLE);
            }
        }

        /// <summary>
        /// Sums the field widths: 3 for the enable byte plus 0 for the ID, giving "3".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 n32PayloadLength = TIMP014Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize
                        + ID_MaxParameterSize
                ;
            payloadLength = String.Format("{0}", n32PayloadLength);
        }

        /// <summary>
        /// Appends the enable byte, passing the field width 3 and the count of decimal digits in
        /// the value, which is 1 for every value from 0 to 2 that the setter can store.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
                payload = payload +
                C1Packet.ConvertNumberToString(TIMP014Beamforming_MicAEC_AEC_ENABLE, TIMP014Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize, TIMP014Beamforming_MicAEC_AEC_ENABLE.ToString().Length)
                        + ""
                ;
        }

        /// <summary>
        /// Reads one number of width 3 from the start of the payload and assigns it through the
        /// setter, so a value above 2 is clamped to 2.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int currentIndex = 0;
            TIMP014Beamforming_MicAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP014Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// The default argument means a bare call turns events back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0, 1 and 2; because the setter clamps first, any byte that reaches this check
        /// from the setter passes.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicAEC_AEC_ENABLE(Byte timp014beamforming_micaec_aec_enable)
        {
            bool bRetVal = true; 
            if (timp014beamforming_micaec_aec_enable < 0 || timp014beamforming_micaec_aec_enable > 2) { bRetVal = false; }
            else if (timp014beamforming_micaec_aec_enable % 1 != 0 && timp014beamforming_micaec_aec_enable != 2) { bRetVal = false; }
            else { }
            return bRetVal; 
        } 
        /// <summary>
        /// Accepts values up to 4294967040, the same bound the ID setter clamps to.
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
        /// Rejects null and labels longer than 255 characters; an empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool bRetVal = true; 
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { bRetVal = false; } // RMR Label
            else { }
            return bRetVal; 
        } 
        /// <summary>
        /// Same limits as IsValidRmrLabel: null or more than 255 characters fails.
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
        /// Raises the event only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

}

#pragma warning restore 1591
