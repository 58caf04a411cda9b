/*
 * Holds a channel number, a 32-bit ID and two strings (label and type) in one packed private
 * struct, and exposes each through a setter that clamps, validates, stores and then raises
 * PropertyChanged. Both constructors run SetDefaultValues, which sets every field to zero or
 * empty; the copy constructor then copies the source through the same setters. The config,
 * group-config and macro methods write the channel and ID as comma-separated text under sub-block
 * number 16. The payload methods write or read the channel as one field of up to five characters
 * through C1Packet. SetSendNotification sets a flag that both the setters and OnPropertyChanged
 * check.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001CTH_Beamforming_MicEBUSS : INotifyPropertyChanged
    {
        #region private
        /// <summary>
        /// Sequential layout with 1-byte packing; apart from the constructor's string setup, fields
        /// are written only through the property setters and read by the getters and Equals.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SHUD001CTH_Beamforming_MicEBUSS
        {
            public ushort HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        SHUD001CTH_Beamforming_MicEBUSS _HUD001CTH_Beamforming_MicEBUSS;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, neither the setters nor OnPropertyChanged raise PropertyChanged; it is set
        /// only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        public CHUD001CTH_Beamforming_MicEBUSS()
        {
            // Starting the strings as "" rather than null means the "" assignments in
            // SetDefaultValues find no change, so they skip the store and only notify.
            _HUD001CTH_Beamforming_MicEBUSS.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_MicEBUSS.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each field through the setters, so
        /// copied values are clamped and validated again; a null argument throws
        /// NullReferenceException in SetValues.
        /// </summary>
        public CHUD001CTH_Beamforming_MicEBUSS(CHUD001CTH_Beamforming_MicEBUSS hud001cth_beamforming_micebuss)
            : this()
        {
            SetValues(hud001cth_beamforming_micebuss);
        }

        ~CHUD001CTH_Beamforming_MicEBUSS()
        {
        }
        #endregion

        #region Properties
        public ushort HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN
        {
            set
            {
                // Clamping and validation run only when the value differs from the stored one, so
                // setting 1500 stores 999 and setting 42 stores 42.
                if (value != _HUD001CTH_Beamforming_MicEBUSS.HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN)
                {
                    ushort hud001cth_beamforming_micebuss_ebuss_chan = value;
                    if (hud001cth_beamforming_micebuss_ebuss_chan > 999)
                    {
                        hud001cth_beamforming_micebuss_ebuss_chan = 999;
                    }
                    if (hud001cth_beamforming_micebuss_ebuss_chan < 0)
                    {
                        hud001cth_beamforming_micebuss_ebuss_chan = 0;
                    }
                    if (IsValidHUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN(hud001cth_beamforming_micebuss_ebuss_chan))
                    {
                        _HUD001CTH_Beamforming_MicEBUSS.HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN = hud001cth_beamforming_micebuss_ebuss_chan;
                    }
                }
                // The notification fires even when the value was unchanged or rejected, so
                // listeners may get events that carry no real change.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN");
                }
            }
            get { return _HUD001CTH_Beamforming_MicEBUSS.HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN; }
        }
        
        public UInt32 ID
        {
            set
            {
                if (value != _HUD001CTH_Beamforming_MicEBUSS.ID)
                {
                    UInt32 id = value;
                    // Values above 4294967040 are clamped to it, so 4294967295 is stored as
                    // 4294967040.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        _HUD001CTH_Beamforming_MicEBUSS.ID = id;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
            get { return _HUD001CTH_Beamforming_MicEBUSS.ID; }
        }
        
        public string RmrLabel
        {
            set
            {
                // Strings are not clamped: null or a value longer than 255 characters fails
                // IsValidRmrLabel and leaves the old value in place, though PropertyChanged is
                // still raised.
                if (value != _HUD001CTH_Beamforming_MicEBUSS.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _HUD001CTH_Beamforming_MicEBUSS.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
            get { return _HUD001CTH_Beamforming_MicEBUSS.RmrLabel; }
        }
        
        public string RmrType
        {
            set
            {
                if (value != _HUD001CTH_Beamforming_MicEBUSS.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _HUD001CTH_Beamforming_MicEBUSS.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
            get { return _HUD001CTH_Beamforming_MicEBUSS.RmrType; }
        }
        #endregion

        #region Static Properties
        /// <summary>
        /// Per-field metadata: a parameter number, a maximum character width used by the payload
        /// methods, and a property identifier.
        /// </summary>
        public static UInt32 HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN_ParameterNumber { get { return 1; } }
        public static UInt32 HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize { get { return 5; } }
        public static UInt32 HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN_PropertyID { get { return 4129; } }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have a parameter number and width of zero, so they add nothing
        /// to the payload length and are not written to the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Methods
        
        /// <summary>
        /// Virtual and called from the constructor, so an override runs before a derived class's
        /// constructor body; subscribers cannot have attached yet, so its notifications reach no
        /// one.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order, and each assignment may
        /// raise its own PropertyChanged event.
        /// </summary>
        public void SetValues(CHUD001CTH_Beamforming_MicEBUSS hud001cth_beamforming_micebuss)
        {
            HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN = hud001cth_beamforming_micebuss.HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN;
            ID = hud001cth_beamforming_micebuss.ID;
            RmrLabel = hud001cth_beamforming_micebuss.RmrLabel;
            RmrType = hud001cth_beamforming_micebuss.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all four stored fields match; the strings are compared by
        /// content with ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CHUD001CTH_Beamforming_MicEBUSS) && (_HUD001CTH_Beamforming_MicEBUSS.HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN == ((CHUD001CTH_Beamforming_MicEBUSS)other)._HUD001CTH_Beamforming_MicEBUSS.HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN) && (_HUD001CTH_Beamforming_MicEBUSS.ID == ((CHUD001CTH_Beamforming_MicEBUSS)other)._HUD001CTH_Beamforming_MicEBUSS.ID) && (_HUD001CTH_Beamforming_MicEBUSS.RmrLabel == ((CHUD001CTH_Beamforming_MicEBUSS)other)._HUD001CTH_Beamforming_MicEBUSS.RmrLabel) && (_HUD001CTH_Beamforming_MicEBUSS.RmrType == ((CHUD001CTH_Beamforming_MicEBUSS)other)._HUD001CTH_Beamforming_MicEBUSS.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field passes its validator.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidHUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN(_HUD001CTH_Beamforming_MicEBUSS.HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN)) || (IsValidID(_HUD001CTH_Beamforming_MicEBUSS.ID)) || (IsValidRmrLabel(_HUD001CTH_Beamforming_MicEBUSS.RmrLabel)) || (IsValidRmrType(_HUD001CTH_Beamforming_MicEBUSS.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 the prefix is "16,7,"; the overload below then appends "16,1,42\r\n" for
            // channel 42, giving "16,7,16,1,42\r\n".
            string configBeginning = String.Format("{0},{1},", (UInt16)16, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than assigns, so callers can build several lines in one string.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)16, (UInt16)1, HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends: ID 7 gives exactly "16,7".
            configString = String.Format("{0},{1}", (UInt16)16, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 16, parameter 1 produces output: prefix "M" and channel 42 give
            // "M,42"; any other pair leaves macrostring empty.
            if (subBlockNumber == 16 && parameterNumber == 1)
            {
                macrostring = String.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Calculate payload length
            UInt32 PayloadLength = (HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize);
            // 5 for the channel plus 0 for ID gives "5".
            payloadLength = String.Format("{0}", PayloadLength);
        }
        /// <summary>
        /// Passes the field width of 5 and the decimal digit count of the current value, for
        /// example 3 for 999, to C1Packet.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // EBUSS_CHAN
            payload += C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN, HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize, HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at the start of the payload; ConvertStringToNumber advances
            // currentIndex through the ref argument.
            int currentIndex = 0;
            // EBUSS_CHAN
            HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref currentIndex, HUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validators
        /// <summary>
        /// Accepts 0 through 999; the setter clamps before calling this, so clamped values always
        /// pass.
        /// </summary>
        protected bool IsValidHUD001CTH_Beamforming_MicEBUSS_EBUSS_CHAN(ushort hud001cth_beamforming_micebuss_ebuss_chan)
        {
            bool isvalid = true;
            if (hud001cth_beamforming_micebuss_ebuss_chan < 0 || hud001cth_beamforming_micebuss_ebuss_chan > 999)
            {
                isvalid = false;
            }
            else if (hud001cth_beamforming_micebuss_ebuss_chan % 1 != 0 && hud001cth_beamforming_micebuss_ebuss_chan != 999)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts any value up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isvalid = true;
            if (id < 0 || id > 4294967040)
            {
                isvalid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Null is rejected, an empty string is accepted, and a string longer than 255 characters
        /// is rejected.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            if (rmrlabel == null)
            {
                isvalid = false;
            }
            else if (rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;
            if (rmrtype == null)
            {
                isvalid = false;
            }
            else if (rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }
        #endregion
        #region Notifications
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks both for subscribers and for the flag, so a direct call from a subclass also
        /// respects SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion
    }
}
