/*
 * Keeps two byte settings, a numeric ID and two text fields in a private struct, and exposes them
 * as change-notifying properties. Their setters clamp numbers into fixed ranges and reject invalid
 * strings before storing. The values are written out in three forms: comma-separated config lines
 * tagged with sub-block 5 and a parameter number per field, single macro strings, and a
 * fixed-width command payload that SetEPACommandPayload reads back in the same field order.
 * Construction stores defaults through the same setters, and SetSendNotification lets a caller
 * mute PropertyChanged while it applies many values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
namespace DaldaVan {
    #region Structures
    /// <summary>
    /// Sequential, one-byte-packed backing record for all five values. The class holds a single
    /// instance and edits its fields in place through _TIMP017Telco_RxNC, and Equals compares these
    /// fields directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP017Telco_RxNC
    {
		public byte TIMP017Telco_RxNC_NC_ENABLE;
        public byte TIMP017Telco_RxNC_NC_DEPTH;
        public UInt32 ID;
        public string RmrLabel;
        public string RmrType;
    };
    #endregion

    #region Class Members
    public class CTIMP017Telco_RxNC: INotifyPropertyChanged
    {
        private STIMP017Telco_RxNC _TIMP017Telco_RxNC = new STIMP017Telco_RxNC();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged for every setter. It starts true and only SetSendNotification
        /// changes it, so notifications stay off until they are re-enabled.
        /// </summary>
        protected bool _SendNotification = true;

        #region Class Constructors
        public CTIMP017Telco_RxNC()
        {
            // Struct string fields start out null. Setting them to empty first means the getters
            // never return null, and the "" later assigned by SetDefaultValues compares equal.
            _TIMP017Telco_RxNC.RmrLabel = string.Empty;
            _TIMP017Telco_RxNC.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body. In this class the event has no subscribers yet.
            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults first. Every value is then copied through the public
        /// setters, so the source values are clamped and validated again rather than copied raw.
        /// </summary>
        public CTIMP017Telco_RxNC(CTIMP017Telco_RxNC timp017telco_rxnc): this() 
        {
            SetValues(timp017telco_rxnc);
        }
        ~CTIMP017Telco_RxNC()
        {
        }
        #endregion //Class Constructors
        #region Properties
        #region Normal Class
        public byte TIMP017Telco_RxNC_NC_ENABLE
        {
            get { return _TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_ENABLE; }
            // Set sequence shared by the numeric properties: when the value differs, clamp it into
            // the allowed range, store it only if the validator agrees, then raise
            // PropertyChanged. Example: assigning 5 here clamps to 2, which is stored.
            set { if (value != _TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_ENABLE)
                {
                    Byte temptimp017telco_rxnc_nc_enable = value;
                    if( temptimp017telco_rxnc_nc_enable > 2)
                    {
                        temptimp017telco_rxnc_nc_enable = 2;
                    }
                    if( temptimp017telco_rxnc_nc_enable < 0)
                    {
                        temptimp017telco_rxnc_nc_enable = 0;
                    }
                    if(IsValidTIMP017Telco_RxNC_NC_ENABLE(temptimp017telco_rxnc_nc_enable)) { _TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_ENABLE = temptimp017telco_rxnc_nc_enable; }}
                // This notification sits outside the change check, so assigning the current value
                // still raises PropertyChanged when notifications are on.
                if(_SendNotification) { OnPropertyChanged("TIMP017Telco_RxNC_NC_ENABLE"); }}
        }

        
        
        public byte TIMP017Telco_RxNC_NC_DEPTH
        {
            get { return _TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_DEPTH; }
            // Depth is held to 6..15: assigning 3 stores 6 and assigning 20 stores 15. The clamp
            // lands inside the validator's range, so a clamped value is always accepted.
            set { if (value != _TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_DEPTH)
                {
                    Byte temptimp017telco_rxnc_nc_depth = value;
                    if( temptimp017telco_rxnc_nc_depth > 15)
                    {
                        temptimp017telco_rxnc_nc_depth = 15;
                    }
                    if( temptimp017telco_rxnc_nc_depth < 6)
                    {
                        temptimp017telco_rxnc_nc_depth = 6;
                    }
                    if(IsValidTIMP017Telco_RxNC_NC_DEPTH(temptimp017telco_rxnc_nc_depth)) { _TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_DEPTH = temptimp017telco_rxnc_nc_depth; }}
                if(_SendNotification) { OnPropertyChanged("TIMP017Telco_RxNC_NC_DEPTH"); }}
        }

        
        
        public UInt32 ID
        {
            get { return _TIMP017Telco_RxNC.ID; }
            set { if (value != _TIMP017Telco_RxNC.ID)
                {
                    UInt32 tempid = value;
                    // The upper limit sits below UInt32.MaxValue, so assigning 4294967295 stores
                    // 4294967040.
                    if( tempid > 4294967040)
                    {
                        tempid = 4294967040;
                    }
                    if( tempid < 0)
                    {
                        tempid = 0;
                    }
                    if(IsValidID(tempid)) { _TIMP017Telco_RxNC.ID = tempid; }}
                if(_SendNotification) { OnPropertyChanged("ID"); }}
        }

        
        
        public string RmrLabel
        {
            get { return _TIMP017Telco_RxNC.RmrLabel; }
            // Strings are not clamped. Null or text longer than 255 characters fails
            // IsValidRmrLabel and the old value is kept, yet PropertyChanged still fires. The
            // comparison is by content, not reference.
            set { if (value != _TIMP017Telco_RxNC.RmrLabel)
                {
                    String temprmrlabel = value;
                    if(IsValidRmrLabel(temprmrlabel)) { _TIMP017Telco_RxNC.RmrLabel = temprmrlabel; }}
                if(_SendNotification) { OnPropertyChanged("RmrLabel"); }}
        }

        
        
        public string RmrType
        {
            get { return _TIMP017Telco_RxNC.RmrType; }
            // Same rule as RmrLabel: null, or text over 255 characters, leaves the stored type
            // unchanged.
            set { if (value != _TIMP017Telco_RxNC.RmrType)
                {
                    String temprmrtype = value;
                    if(IsValidRmrType(temprmrtype)) { _TIMP017Telco_RxNC.RmrType = temprmrtype; }}
                if(_SendNotification) { OnPropertyChanged("RmrType"); }}
        }

        
        
        #endregion //Normal Class
        #region C1Only Values
        /// <summary>
        /// Parameter numbers 1 and 2 are what the config lines write and what GetEPAMacroString's
        /// parameter cases match. MaxParameterSize gives each field's payload width, and the zero
        /// sizes of ID, RmrLabel and RmrType keep them out of the payload.
        /// </summary>
        public static UInt32 TIMP017Telco_RxNC_NC_ENABLE_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP017Telco_RxNC_NC_ENABLE_MaxParameterSize { get { return  3; } }
        public static UInt32 TIMP017Telco_RxNC_NC_ENABLE_PropertyID { get { return 291; } }
        public static UInt32 TIMP017Telco_RxNC_NC_DEPTH_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP017Telco_RxNC_NC_DEPTH_MaxParameterSize { get { return  6; } }
        public static UInt32 TIMP017Telco_RxNC_NC_DEPTH_PropertyID { get { return 292; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return  0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return  0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return  0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        #endregion //C1Only Values
        #endregion //Properties

        #region Functions
        /// <summary>
        /// Values are assigned through the setters, so they also raise PropertyChanged when
        /// notifications are on. Depth 7 sits inside its 6..15 range.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Telco_RxNC_NC_ENABLE = 0;
            TIMP017Telco_RxNC_NC_DEPTH = 7;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }


        /// <summary>
        /// Copies field by field through the setters, and no field depends on another. A null
        /// argument throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP017Telco_RxNC timp017telco_rxnc)
        {
            TIMP017Telco_RxNC_NC_ENABLE = timp017telco_rxnc.TIMP017Telco_RxNC_NC_ENABLE;
            TIMP017Telco_RxNC_NC_DEPTH = timp017telco_rxnc.TIMP017Telco_RxNC_NC_DEPTH;
            ID = timp017telco_rxnc.ID;
            RmrLabel = timp017telco_rxnc.RmrLabel;
            RmrType = timp017telco_rxnc.RmrType;
        }


        /// <summary>
        /// Value equality over all five stored fields, with strings compared by content. An object
        /// of another type, or null, is never equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017Telco_RxNC &&
                    _TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_ENABLE == ((CTIMP017Telco_RxNC)other)._TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_ENABLE &&
                    _TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_DEPTH == ((CTIMP017Telco_RxNC)other)._TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_DEPTH &&
                    _TIMP017Telco_RxNC.ID == ((CTIMP017Telco_RxNC)other)._TIMP017Telco_RxNC.ID &&
                    _TIMP017Telco_RxNC.RmrLabel == ((CTIMP017Telco_RxNC)other)._TIMP017Telco_RxNC.RmrLabel &&
                    _TIMP017Telco_RxNC.RmrType == ((CTIMP017Telco_RxNC)other)._TIMP017Telco_RxNC.RmrType;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            return (IsValidTIMP017Telco_RxNC_NC_ENABLE(_TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_ENABLE) ||
                    IsValidTIMP017Telco_RxNC_NC_DEPTH(_TIMP017Telco_RxNC.TIMP017Telco_RxNC_NC_DEPTH) ||
                    IsValidID(_TIMP017Telco_RxNC.ID) ||
                    IsValidRmrLabel(_TIMP017Telco_RxNC.RmrLabel) ||
                    IsValidRmrType(_TIMP017Telco_RxNC.RmrType));
        }
        /// <summary>
        /// Builds the "5,&lt;ID&gt;," prefix and emits one line per numeric field. Example: ID 12,
        /// enable 1 and depth 7 append "5,12,5,1,1\r\n5,12,5,2,7\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)5, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than overwrites, so a caller can gather several blocks into one string.
        /// Each line is prefix, sub-block 5, parameter number and value; ID, RmrLabel and RmrType
        /// get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)TIMP017Telco_RxNC_NC_ENABLE_ParameterNumber, this.TIMP017Telco_RxNC_NC_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)TIMP017Telco_RxNC_NC_DEPTH_ParameterNumber, this.TIMP017Telco_RxNC_NC_DEPTH);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the string with "5,<ID>", for example "5,12", whereas GetEPAConfigString
            // appends.
            configString = string.Format("{0},{1}", (UInt16)5, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 5, or any parameter other than 1 or 2,
            // returns empty text. Example: prefix "M", sub-block 5, parameter 2 and depth 7 give
            // "M,7".
            macrostring = string.Empty;

            switch (subBlockNumber)
            {
                case 5:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017Telco_RxNC_NC_ENABLE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, this.TIMP017Telco_RxNC_NC_DEPTH);
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// ID contributes 0, so the length is 3 + 6 + 0 = 9, matching the characters
        /// GetEPACommandPayload writes.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP017Telco_RxNC_NC_ENABLE_MaxParameterSize + TIMP017Telco_RxNC_NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each field is passed with its width (3, then 6) and the digit count of its decimal
            // text; depth 12 gives a count of 2. The result is appended, so payload must already
            // hold any text that goes before it.
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxNC_NC_ENABLE, TIMP017Telco_RxNC_NC_ENABLE_MaxParameterSize, TIMP017Telco_RxNC_NC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxNC_NC_DEPTH, TIMP017Telco_RxNC_NC_DEPTH_MaxParameterSize, TIMP017Telco_RxNC_NC_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Fields are read in the same order and widths that GetEPACommandPayload writes them
        /// (3 then 6 characters), sharing one advancing index. Reordering either method shifts
        /// every later field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Parsed values pass through the setters, so they are clamped: a parsed depth of 40 is
            // stored as 15. A parsed number above 255 makes Convert.ToByte throw before the setter
            // is reached.
            TIMP017Telco_RxNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Telco_RxNC_NC_ENABLE_MaxParameterSize));
            TIMP017Telco_RxNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Telco_RxNC_NC_DEPTH_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // OnPropertyChanged also checks this flag, so turning it off mutes every property.
            // Nothing replays the missed changes when it is turned back on.
            _SendNotification = send;
        }
        #endregion //Functions

        #region Error Bounds Checkers
        /// <summary>
        /// Accepts 0 through 2 inclusive, the same range the setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxNC_NC_ENABLE(Byte timp017telco_rxnc_nc_enable)
        {
            bool isValid = true;
            if(timp017telco_rxnc_nc_enable < 0 || timp017telco_rxnc_nc_enable > 2)
            {
                isValid = false;
            }
            else
            if(((timp017telco_rxnc_nc_enable % 1) != 0) && (timp017telco_rxnc_nc_enable != 2))
            {
                isValid = false;
            }
            return isValid;
        }

        

        /// <summary>
        /// Accepts 6 through 15 inclusive, matching the setter's clamp.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxNC_NC_DEPTH(Byte timp017telco_rxnc_nc_depth)
        {
            bool isValid = true;
            if(timp017telco_rxnc_nc_depth < 6 || timp017telco_rxnc_nc_depth > 15)
            {
                isValid = false;
            }
            else
            if(((timp017telco_rxnc_nc_depth - 6) % 1) != 0 && (timp017telco_rxnc_nc_depth != 15))
            {
                isValid = false;
            }
            return isValid;
        }

        

        /// <summary>
        /// Accepts any value up to 4294967040, the setter's clamp limit.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if(id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else
            if(((id % 1) != 0) && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }

        

        /// <summary>
        /// Null, or text longer than 255 characters, is invalid; empty text is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion //Error Bounds Checkers
        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are enabled. The name
        /// passed is the one each setter supplies.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
    #endregion //Class Members
}
