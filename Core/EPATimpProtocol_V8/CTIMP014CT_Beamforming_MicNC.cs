/*
 * Holds a sub-block record of two settings bytes, an ID and two strings in a private struct. Each
 * value is exposed through a property whose setter clamps and validates before storing, then
 * raises PropertyChanged unless notifications are switched off. The constructor applies defaults
 * through those same setters, and the copy constructor runs SetValues over a defaulted instance,
 * so defaulted and copied values meet the same limits. NC_ENABLE and NC_DEPTH are written out as
 * sub-block 2, parameters 1 and 2, in config lines, macro strings and a command payload.
 * SetEPACommandPayload reads them back in that same order, and the payload length is the sum of
 * the static MaxParameterSize values.
 */
using System;
using System.Collections.Generic;
using PelreTix;
 
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// CT_Beamforming_MicNC contains Noise Cancellation parameters sub-block in Beamforming Microphone group.
    /// </summary>
    public class CTIMP014CT_Beamforming_MicNC : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backing store for every property. As a struct field its numbers start at zero and its
        /// strings at null until the constructor runs. Equals reads these fields directly rather
        /// than through the getters.
        /// </summary>
        private STIMP014CT_Beamforming_MicNC _TIMP014CT_Beamforming_MicNC;

        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();

        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// Gates PropertyChanged. It is checked in each setter and again in OnPropertyChanged, and
        /// SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true ;

        /// <summary>
        /// Constructor of CTIMP014CT_Beamforming_MicNC, use of default constructor is discouraged as it will not perform proper initialization.
        /// </summary>
        public CTIMP014CT_Beamforming_MicNC()
        {
            // Sets the struct's string fields to empty before SetDefaultValues runs, so the
            // RmrLabel and RmrType setters compare against a non-null value.
            _TIMP014CT_Beamforming_MicNC.RmrLabel = string.Empty;
            _TIMP014CT_Beamforming_MicNC.RmrType = string.Empty;
            SetDefaultValues();
        }
 
        /// <summary>
        /// Copy constructor of CTIMP014CT_Beamforming_MicNC, performs deep copy of CTIMP014CT_Beamforming_MicNC values
        /// </summary>
        public CTIMP014CT_Beamforming_MicNC(CTIMP014CT_Beamforming_MicNC timp014ct_beamforming_micnc) : this()
        {
            // this() has already applied the defaults. SetValues then copies each property through
            // its setter, so the copied values are clamped and validated again and one
            // PropertyChanged is raised per property when notifications are on.
            SetValues(timp014ct_beamforming_micnc);
        }
 
        /// <summary>
        /// Destructor of CTIMP014CT_Beamforming_MicNC
        /// </summary>
        ~CTIMP014CT_Beamforming_MicNC()
        {
        }

        public byte TIMP014CT_Beamforming_MicNC_NC_ENABLE
        {
            get
            {
                return _TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_ENABLE;
            }
            
            // Clamps to 0..2 before validating, so 7 is stored as 2 rather than rejected. A value
            // equal to the stored one writes nothing.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_ENABLE)
                {
                    var v = value;
                    if (v > 2) v = 2;
                    if (v < 0) v = 0;
                    if (IsValidTIMP014CT_Beamforming_MicNC_NC_ENABLE(v))
                    {
                        _TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_ENABLE = v;
                    }
                }

                // Raised even when the value was unchanged or rejected, so listeners can receive
                // an event with no change behind it.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014CT_Beamforming_MicNC_NC_ENABLE");
            }
        }

        public byte TIMP014CT_Beamforming_MicNC_NC_DEPTH
        {
            get
            {
                return _TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_DEPTH;
            }
            
            // Clamps to 6..25, so 30 is stored as 25 and 3 as 6. The struct's initial 0 therefore
            // becomes 6 when defaults are applied.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_DEPTH)
                {
                    var v = value;
                    if (v > 25) v = 25;
                    if (v < 6) v = 6;
                    if (IsValidTIMP014CT_Beamforming_MicNC_NC_DEPTH(v))
                    {
                        _TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_DEPTH = v;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP014CT_Beamforming_MicNC_NC_DEPTH");
            }
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP014CT_Beamforming_MicNC.ID;
            }
            
            set
            {
                if (value != _TIMP014CT_Beamforming_MicNC.ID)
                {
                    var v = value;
                    // Upper clamp: 4294967295 is stored as 4294967040.
                    if (v > 4294967040) v = 4294967040;
                    if (v < 0) v = 0;
                    if (IsValidID(v))
                    {
                        _TIMP014CT_Beamforming_MicNC.ID = v;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP014CT_Beamforming_MicNC.RmrLabel;
            }
            
            set
            {
                if (value != _TIMP014CT_Beamforming_MicNC.RmrLabel)
                {
                    var v = value;
                    // A null label or one longer than 255 characters fails the check and is
                    // dropped silently, keeping the previous label. An empty string is accepted.
                    if (IsValidRmrLabel(v))
                    {
                        _TIMP014CT_Beamforming_MicNC.RmrLabel = v;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP014CT_Beamforming_MicNC.RmrType;
            }
            
            set
            {
                if (value != _TIMP014CT_Beamforming_MicNC.RmrType)
                {
                    var v = value;
                    // Same rule as RmrLabel: null or over 255 characters leaves the old type in
                    // place.
                    if (IsValidRmrType(v))
                    {
                        _TIMP014CT_Beamforming_MicNC.RmrType = v;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Matches the parameter field in the config lines and the case labels in
        /// GetEPAMacroString: 1 for enable, 2 for depth.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicNC_NC_ENABLE_ParameterNumber
        {
            get { return 1; } 
        }

        /// <summary>
        /// Summed by GetEPAPayloadLength and passed as the width to the C1Packet conversions.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize
        {
            get { return 3; } 
        }

        public static uint TIMP014CT_Beamforming_MicNC_NC_ENABLE_PropertyID
        {
            get { return 3142; } 
        }

        public static uint TIMP014CT_Beamforming_MicNC_NC_DEPTH_ParameterNumber
        {
            get { return 2; } 
        }

        public static uint TIMP014CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize
        {
            get { return 6; } 
        }

        public static uint TIMP014CT_Beamforming_MicNC_NC_DEPTH_PropertyID
        {
            get { return 3143; } 
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to the
        /// payload length and are not written into the command payload.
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

        /// <summary>
        /// Each default goes through its setter and can raise PropertyChanged. Depth starts at 6,
        /// its lowest allowed value. Because this is virtual and called from the constructor, an
        /// override runs before a derived class's constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014CT_Beamforming_MicNC_NC_ENABLE = 0;

            TIMP014CT_Beamforming_MicNC_NC_DEPTH = 6;

            ID = 0;

            RmrLabel = "";

            RmrType = "";

        }

        /// <summary>
        /// Reads through the source's getters and writes through this instance's setters. A null
        /// argument throws NullReferenceException on the first property access.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_MicNC timp014ct_beamforming_micnc)
        {
            TIMP014CT_Beamforming_MicNC_NC_ENABLE = timp014ct_beamforming_micnc.TIMP014CT_Beamforming_MicNC_NC_ENABLE;
            TIMP014CT_Beamforming_MicNC_NC_DEPTH = timp014ct_beamforming_micnc.TIMP014CT_Beamforming_MicNC_NC_DEPTH;
            ID = timp014ct_beamforming_micnc.ID;
            RmrLabel = timp014ct_beamforming_micnc.RmrLabel;
            RmrType = timp014ct_beamforming_micnc.RmrType;
        }

        public override bool Equals(Object other)
        {
            // Null or any object that is not this type (or a subclass) gives false.
            if(!(other is CTIMP014CT_Beamforming_MicNC))
            {
                return false;
            }
            else
            {
                // Compares the stored struct fields; the strings compare with ==, which is ordinal
                // value equality.
                return (
                (this._TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_ENABLE == ((CTIMP014CT_Beamforming_MicNC)other)._TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_ENABLE) && 
                (this._TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_DEPTH == ((CTIMP014CT_Beamforming_MicNC)other)._TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_DEPTH) && 
                (this._TIMP014CT_Beamforming_MicNC.ID == ((CTIMP014CT_Beamforming_MicNC)other)._TIMP014CT_Beamforming_MicNC.ID) && 
                (this._TIMP014CT_Beamforming_MicNC.RmrLabel == ((CTIMP014CT_Beamforming_MicNC)other)._TIMP014CT_Beamforming_MicNC.RmrLabel) && 
                (this._TIMP014CT_Beamforming_MicNC.RmrType == ((CTIMP014CT_Beamforming_MicNC)other)._TIMP014CT_Beamforming_MicNC.RmrType)
                );
            }
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true when at least one field passes
            // its check.
            return (
            IsValidTIMP014CT_Beamforming_MicNC_NC_ENABLE(_TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_ENABLE) || 
            IsValidTIMP014CT_Beamforming_MicNC_NC_DEPTH(_TIMP014CT_Beamforming_MicNC.TIMP014CT_Beamforming_MicNC_NC_DEPTH) || 
            IsValidID(_TIMP014CT_Beamforming_MicNC.ID) || 
            IsValidRmrLabel(_TIMP014CT_Beamforming_MicNC.RmrLabel) || 
            IsValidRmrType(_TIMP014CT_Beamforming_MicNC.RmrType)
            );
        }

        public virtual void GetEPAConfigString(ref string configString )
        {
            // Prefix of sub-block 2 and the current ID, e.g. ID 5 gives "2,5,".
            string configBeginning = string.Format("{0},{1},", (UInt16)2 , ID);
            GetEPAConfigString(configBeginning, ref configString );
        }

        public virtual void GetEPAConfigString(string configBeginning , ref string configString )
        {
            // Appends one line per parameter and keeps existing content. With prefix "2,5,",
            // enable 1 and depth 12, the string gains "2,5,2,1,1\r\n2,5,2,2,12\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning , (UInt16)2 , (UInt16)1 , TIMP014CT_Beamforming_MicNC_NC_ENABLE );
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning , (UInt16)2 , (UInt16)2 , TIMP014CT_Beamforming_MicNC_NC_DEPTH );
        }

        public virtual void GetEPAGroupConfigString(ref string configString )
        {
            // Replaces rather than appends: ID 5 gives "2,5".
            configString = string.Format("{0},{1}", (UInt16)2 , ID);
        }

        public virtual void GetEPAMacroString( string prefix , uint subBlockNumber , uint parameterNumber , ref string macrostring)
        {
            // Cleared first, so any pair other than sub-block 2 with parameter 1 or 2 leaves it
            // empty.
            macrostring = string.Empty;
            string macrostring_prefix = string.Format("{0},{1},{2},", prefix ,  subBlockNumber , parameterNumber );
            switch (subBlockNumber)
            {
                case 2:
                    switch(parameterNumber)
                    {
                        case 1:
                            // Only the prefix and the value are written: prefix "P" with enable 1
                            // gives "P,1".
                            macrostring = string.Format("{0},{1}", prefix ,  TIMP014CT_Beamforming_MicNC_NC_ENABLE );
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix ,  TIMP014CT_Beamforming_MicNC_NC_DEPTH );
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength )
        {
            // 3 + 6 + 0 = 9, returned as the text "9".
            uint totalSize = 0;
            totalSize +=  TIMP014CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize  ;
            totalSize +=  TIMP014CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize  ;
            totalSize +=  ID_MaxParameterSize  ;
            payloadLength = string.Format("{0}",totalSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends enable, then depth. Each call passes the value's max size and the digit
            // count of its decimal text, e.g. 12 has 2 digits.
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicNC_NC_ENABLE , TIMP014CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize, TIMP014CT_Beamforming_MicNC_NC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_MicNC_NC_DEPTH , TIMP014CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize, TIMP014CT_Beamforming_MicNC_NC_DEPTH.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // One counter is passed by ref to both reads, which follow the enable-then-depth order
            // GetEPACommandPayload writes.
            int bytesRead = 0;
            // Convert.ToByte throws when the number lies outside 0..255. In-range results still
            // pass through the setter's clamp, e.g. 9 becomes 2.
            TIMP014CT_Beamforming_MicNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref bytesRead, TIMP014CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize));
            TIMP014CT_Beamforming_MicNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref bytesRead, TIMP014CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // While false, no setter raises PropertyChanged; calling with no argument turns events
            // back on.
            _SendNotification = send;
        }
 
        protected bool IsValidTIMP014CT_Beamforming_MicNC_NC_ENABLE(byte timp014ct_beamforming_micnc_nc_enable)
        {
            bool valid = true;
            // Accepts 0 through 2, the same bounds the setter clamps to, so a clamped value
            // passes.
            if(timp014ct_beamforming_micnc_nc_enable < 0 || timp014ct_beamforming_micnc_nc_enable > 2)
            {
                valid = false;
            }
            if (timp014ct_beamforming_micnc_nc_enable % 1 != 0)
            {
                if(timp014ct_beamforming_micnc_nc_enable != 2) {
                    valid = false;
                }
            }
            return valid;
 
        }
 
        protected bool IsValidTIMP014CT_Beamforming_MicNC_NC_DEPTH(byte timp014ct_beamforming_micnc_nc_depth)
        {
            bool valid = true;
            // Accepts 6 through 25, matching the setter's clamp.
            if(timp014ct_beamforming_micnc_nc_depth < 6 || timp014ct_beamforming_micnc_nc_depth > 25)
            {
                valid = false;
            }
            if ((timp014ct_beamforming_micnc_nc_depth - 6) % 1 != 0)
            {
                if(timp014ct_beamforming_micnc_nc_depth != 25) {
                    valid = false;
                }
            }
            return valid;
 
        }
 
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Accepts 0 through 4294967040, matching the setter's clamp.
            if(id < 0 || id > 4294967040)
            {
                valid = false;
            }
            if (id % 1 != 0)
            {
                if(id != 4294967040) {
                    valid = false;
                }
            }
            return valid;
 
        }
 
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Rejects null and lengths over 255; the empty string passes.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
 
        }
 
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
 
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Rechecks the flag so calls from derived classes also respect it. The handler is null
            // when nothing has subscribed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Sequential layout with 1-byte packing; holds the five stored values.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014CT_Beamforming_MicNC
        {
            public byte TIMP014CT_Beamforming_MicNC_NC_ENABLE;

            public byte TIMP014CT_Beamforming_MicNC_NC_DEPTH;

            public UInt32 ID;

            public string RmrLabel;

            public string RmrType;
        }
    }
}
