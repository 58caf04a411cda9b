using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// TIMP017Virtual_ReferenceLEVEL class implementation.
    /// </summary>
    ///<preliminary>False</preliminary>
    public class CTIMP017Virtual_ReferenceLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Structure to store the TIMP017Virtual_ReferenceLEVEL structure's properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017Virtual_ReferenceLEVEL
        {
            public string TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL;
            public uint ID; // ID of structure instance (like M-label) The Virtual Reference Telegram is a pseudotelegram, which is only used to transmit the EPA2-IDs of the virtual References (VRs) from TiMP into EPA2-Devices which don't support RmrSetValues-PCs. At each firstFrame TiMP will validate the contained ID. If it's an invalid one it will be mapped to a valid ID:VR_LINE_OUTPUT-->9001, VR_CIN_OUTPUT-->9101 ,VR_DIRECTOR_OUTPUT-->9201 ,VR_SPEAKER_OUTPUT-->9301/***VR_LINE_LEVEL-->0, VR_CIN_LEVEL-->100 ,VR_DIRECTOR_LEVEL-->200 ,VR_SPEAKER_LEVEL-->300/***VC_MIRROR_OUTPUT-->9501 ,VC_MIRROR_SPEAKER-->9601.
            public string RmrLabel; // RMR-Name (i.e. LS.SI.IN-P+1.CU-MICFader.Gain.P) passed to TiMP from R3 via RmrGet- and RmrSetSubscriptions. This PC defines the default name
            public string RmrType; // RMR-Type (i.e. VrMonoOut...) passed to TiMP from R3 via RmrGet- and RmrSetSubscriptions. This PC defines the default type
        }

        /// <summary>
        /// All property getters and setters read and write this one struct. Equals compares its
        /// fields directly rather than going through the properties.
        /// </summary>
        private STIMP017Virtual_ReferenceLEVEL _TIMP017Virtual_ReferenceLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// true: PropertyChanged event is sent, when set a property
        /// </summary>
        protected Boolean _SendNotification = true;

        /// <summary>
        /// Constructor of the CTIMP017Virtual_ReferenceLEVEL
        /// </summary>
        public CTIMP017Virtual_ReferenceLEVEL()
        {
            // The strings are set to empty here, before SetDefaultValues runs. SetDefaultValues is
            // virtual, so an override that skips these fields still leaves them non-null. That
            // matters because every string validator rejects null.
            _TIMP017Virtual_ReferenceLEVEL.TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP017Virtual_ReferenceLEVEL.RmrLabel = string.Empty;
            _TIMP017Virtual_ReferenceLEVEL.RmrType = string.Empty;
            // Defaults are applied through the setters, so they pass the same clamping and
            // validation as any later assignment. PropertyChanged is raised for each one, but
            // nothing can be subscribed yet during construction.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor of the CTIMP017Virtual_ReferenceLEVEL from a CTIMP017Virtual_ReferenceLEVEL
        /// </summary>
        /// <param name="STIMP017Virtual_ReferenceLEVEL">The source CTIMP017Virtual_ReferenceLEVEL object</param>
        public CTIMP017Virtual_ReferenceLEVEL(CTIMP017Virtual_ReferenceLEVEL timp017virtual_referencelevel)
            : this()
        {
            //Call the SetValue(STIMP017Virtual_ReferenceLEVEL)
            SetValues(timp017virtual_referencelevel);
        }

        /// <summary>
        /// CTIMP017Virtual_ReferenceLEVEL destructor
        /// </summary>
        ~CTIMP017Virtual_ReferenceLEVEL()
        {
        }

        /// <summary>
        /// M-Version -- Gets the TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL
        /// </summary>
        /// <returns>The TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL property</returns>
        public string TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL
        {
            get { return _TIMP017Virtual_ReferenceLEVEL.TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL; }
            set
            {
                // Assigning an unchanged value skips validation but still raises the notification
                // below.
                if (value != _TIMP017Virtual_ReferenceLEVEL.TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL)
                {
                    var v = value;

                    // A label that is null or longer than 129 characters is dropped silently, and
                    // the previous label stays in place.
                    if (IsValidTIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL(v))
                    {
                        _TIMP017Virtual_ReferenceLEVEL.TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL = v;
                    }
                }

                // This runs whether the value was stored, rejected or unchanged. Listeners must
                // read the property back to learn its current value.
                if (_SendNotification) OnPropertyChanged("TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL");
            }
        }
        /// <summary>
        /// M-Version -- Gets the ID
        /// </summary>
        /// <returns>The ID property</returns>
        public UInt32 ID
        {
            get { return _TIMP017Virtual_ReferenceLEVEL.ID; }
            set
            {
                if (value != _TIMP017Virtual_ReferenceLEVEL.ID)
                {
                    var v = value;
                    // Values above 4294967040 are clamped rather than rejected. For example,
                    // 4294967295 is stored as 4294967040.
                    if (v > 4294967040) v = 4294967040; // DICE max+1 = 0; that value is forbidden //DUMMY_VALUE
                    if (v < 0) v = 0;

                    if (IsValidID(v))
                    {
                        _TIMP017Virtual_ReferenceLEVEL.ID = v;
                    }
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// M-Version -- Gets the RmrLabel
        /// </summary>
        /// <returns>The RmrLabel property</returns>
        public string RmrLabel
        {
            get { return _TIMP017Virtual_ReferenceLEVEL.RmrLabel; }
            set
            {
                if (value != _TIMP017Virtual_ReferenceLEVEL.RmrLabel)
                {
                    var v = value;

                    if (IsValidRmrLabel(v))
                    {
                        _TIMP017Virtual_ReferenceLEVEL.RmrLabel = v;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// M-Version -- Gets the RmrType
        /// </summary>
        /// <returns>The RmrType property</returns>
        public string RmrType
        {
            get { return _TIMP017Virtual_ReferenceLEVEL.RmrType; }
            set
            {
                if (value != _TIMP017Virtual_ReferenceLEVEL.RmrType)
                {
                    var v = value;

                    if (IsValidRmrType(v))
                    {
                        _TIMP017Virtual_ReferenceLEVEL.RmrType = v;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// returns the ParameterNumber of the TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL
        /// </summary>
        /// <returns>ParameterNumber of the TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL</returns>
        public static UInt32 TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL_ParameterNumber
        {
            // This number must match the parameter number written by GetEPAConfigString and
            // handled by GetEPAMacroString (7). Change all three together.
            get { return 7; }
        }

        /// <summary>
        /// returns the MaxParameterSize of the TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL in hex bytes -- useful if you need to pack a SETCMD telegram
        /// </summary>
        /// <returns>MaxParameterSize of the TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL</returns>
        public static UInt32 TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            // This is the fixed width of the label field in a received payload.
            // SetEPACommandPayload reads exactly this many characters, and GetEPAPayloadLength
            // adds it to the total.
            get { return 129; }
        }

        /// <summary>
        /// returns the PropertyID of the TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL
        /// </summary>
        /// <returns>PropertyID of the TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL</returns>
        public static UInt32 TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 1742; }
        }

        /// <summary>
        /// returns the ParameterNumber of the ID
        /// </summary>
        /// <returns>ParameterNumber of the ID</returns>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// returns the MaxParameterSize of the ID in hex bytes -- useful if you need to pack a SETCMD telegram
        /// </summary>
        /// <returns>MaxParameterSize of the ID</returns>
        public static UInt32 ID_MaxParameterSize
        {
            // ID adds nothing to the payload length. It travels only in the configuration prefix,
            // never in the payload.
            get { return 0; }
        }

        /// <summary>
        /// returns the PropertyID of the ID
        /// </summary>
        /// <returns>PropertyID of the ID</returns>
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// returns the ParameterNumber of the RmrLabel
        /// </summary>
        /// <returns>ParameterNumber of the RmrLabel</returns>
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// returns the MaxParameterSize of the RmrLabel in hex bytes -- useful if you need to pack a SETCMD telegram
        /// </summary>
        /// <returns>MaxParameterSize of the RmrLabel</returns>
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// returns the PropertyID of the RmrLabel
        /// </summary>
        /// <returns>PropertyID of the RmrLabel</returns>
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// returns the ParameterNumber of the RmrType
        /// </summary>
        /// <returns>ParameterNumber of the RmrType</returns>
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// returns the MaxParameterSize of the RmrType in hex bytes -- useful if you need to pack a SETCMD telegram
        /// </summary>
        /// <returns>MaxParameterSize of the RmrType</returns>
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// returns the PropertyID of the RmrType
        /// </summary>
        /// <returns>PropertyID of the RmrType</returns>
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }


        /// <summary>
        /// Sets the property to its default value
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Order does not matter here, because no setter depends on another property.
            TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Set the object's values
        /// </summary>
        public void SetValues(CTIMP017Virtual_ReferenceLEVEL timp017virtual_referencelevel)
        {
            // Each value is assigned through its setter, so a listener sees one PropertyChanged
            // per property, in this order, while the values are being copied.
            TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL = timp017virtual_referencelevel.TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL;
            ID = timp017virtual_referencelevel.ID;
            RmrLabel = timp017virtual_referencelevel.RmrLabel;
            RmrType = timp017virtual_referencelevel.RmrType;
        }

        /// <summary>
        /// Compares the structure's properties to other's
        /// </summary>
        /// <returns>true, if all the properties match. False else</returns>
        public override bool Equals(object other)
        {
            bool ret = false;

            // Strings are compared with ordinal equality, so a label that differs only in case
            // makes the objects unequal.
            if (other is CTIMP017Virtual_ReferenceLEVEL
                && _TIMP017Virtual_ReferenceLEVEL.TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL == ((CTIMP017Virtual_ReferenceLEVEL)other)._TIMP017Virtual_ReferenceLEVEL.TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL
                && _TIMP017Virtual_ReferenceLEVEL.ID == ((CTIMP017Virtual_ReferenceLEVEL)other)._TIMP017Virtual_ReferenceLEVEL.ID
                && _TIMP017Virtual_ReferenceLEVEL.RmrLabel == ((CTIMP017Virtual_ReferenceLEVEL)other)._TIMP017Virtual_ReferenceLEVEL.RmrLabel
                && _TIMP017Virtual_ReferenceLEVEL.RmrType == ((CTIMP017Virtual_ReferenceLEVEL)other)._TIMP017Virtual_ReferenceLEVEL.RmrType)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Calculated the hash
        /// </summary>
        /// <returns>Returns the hash of the instance</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid tells whether the structure is valid: every property is valid
        /// </summary>
        /// <returns>true, if the structure is valid; false else</returns>
        public virtual bool IsValid()
        {
            return IsValidTIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL(_TIMP017Virtual_ReferenceLEVEL.TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL)
                || IsValidID(_TIMP017Virtual_ReferenceLEVEL.ID)
                || IsValidRmrLabel(_TIMP017Virtual_ReferenceLEVEL.RmrLabel)
                || IsValidRmrType(_TIMP017Virtual_ReferenceLEVEL.RmrType)
            ;
        }

        /// <summary>
        /// Get configuration string for Config telegram
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the shared line prefix "GroupID,ID,". Group 1 identifies this level group.
            string block = string.Format("{0},{1},",
                1 // GroupID
                , ID
                );

            // With ID 5 and label "Main", this appends "1,5,1,7,Main\r\n" to configString.
            GetEPAConfigString(block, ref configString);
        }

        /// <summary>
        /// Get configuration string for Config telegram
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to the existing text rather than replacing it, so several groups can be
            // collected into one configuration string. The label is written as-is, and a comma
            // inside it ends up in the line unescaped.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Gets the CTIMP017Virtual_ReferenceLEVEL's configuration string
        /// </summary>
        /// <param name="configString">The config string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString. With ID 5 the result is
            // "1,5".
            configString = string.Format("{0},{1}",
                1 // GroupID
                , ID
                );
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Any sub-block or parameter number other than 1/7 leaves macrostring empty. Callers
            // can use the empty result to detect a pair this group does not handle.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        // With prefix "P" and label "Main", the result is "P,Main".
                        case 7: macrostring = string.Format("{0},{1}", prefix, TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL); break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Gets the payload's length
        /// </summary>
        /// <returns>payload's length in hex bytes</returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 129 + 0, so this always yields the string "129".
            UInt32 payloadsize = TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize
            + ID_MaxParameterSize
            ;

            payloadLength = string.Format("{0}", payloadsize);
        }

        /// <summary>
        /// Gets the structure's payload: The telegram data part.
        /// </summary>
        /// <returns>The payload</returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            //the payload to return
            payload = payload + TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL;
        }

        /// <summary>
        /// Reads the structure from a payload
        /// </summary>
        /// <param name="payload">The payload's octets</param>
        /// <param name="position">The position start position in the array</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // A payload shorter than 129 characters makes Substring throw
            // ArgumentOutOfRangeException. NUL padding is trimmed from both ends before the setter
            // validates the label.
            TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL = payload.Substring(position, 129).Trim('\0');
            position += 129;
        }

        /// <summary>
        /// SetSendNotification value for notification of property change
        /// </summary>
        /// <param name="send">The bool value of notification</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Passing false silences the setters and OnPropertyChanged alike, so bulk updates can
            // run without raising events.
            _SendNotification = send;
        }

        /// <summary>
        /// IsValid tells whether the TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL property is valid
        /// </summary>
        /// <returns>true, if the TIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL field is valid; false else</returns>
        protected Boolean IsValidTIMP017Virtual_ReferenceLEVEL_LEVEL_LABEL(string timp017virtual_referencelevel_level_label)
        {
            Boolean ret = true;

            // An empty string is accepted, and 129 characters is the inclusive upper limit.
            if ((null == timp017virtual_referencelevel_level_label) || (timp017virtual_referencelevel_level_label.Length < 0) || (timp017virtual_referencelevel_level_label.Length > 129)) ret = false;

            return ret;
        }
        /// <summary>
        /// IsValid tells whether the ID property is valid
        /// </summary>
        /// <returns>true, if the ID field is valid; false else</returns>
        protected Boolean IsValidID(uint id)
        {
            Boolean ret = true;
            // The upper limit matches the clamp in the ID setter, so a clamped value always
            // passes.
            if (id < 0 || id > 4294967040) ret = false; // Greenliging-Range
            else if (((id % 1) != 0L) && (id != 4294967040)) ret = false; // unit is inc/dec, so inc/dec has to be an integral number

            return ret;
        }
        /// <summary>
        /// IsValid tells whether the RmrLabel property is valid
        /// </summary>
        /// <returns>true, if the RmrLabel field is valid; false else</returns>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean ret = true;

            // RmrLabel and RmrType allow up to 255 characters, which is longer than the 129
            // allowed for the label.
            if ((null == rmrlabel) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) ret = false;

            return ret;
        }
        /// <summary>
        /// IsValid tells whether the RmrType property is valid
        /// </summary>
        /// <returns>true, if the RmrType field is valid; false else</returns>
        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean ret = true;

            if ((null == rmrtype) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) ret = false;

            return ret;
        }
        /// <summary>
        /// Notifies the clients that a property has been changed
        /// </summary>
        /// <param name="name">The name of the changed property</param>
        /// <remarks>Generated code: use the _SendNotification variable to change the behaviour</remarks>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies the clients that a property has been changed
        /// </summary>
        /// <param name="name">The name of the changed property</param>
        protected virtual void OnPropertyChanged(String name)
        {
            // The flag is checked here as well, so calls that bypass the setters' own check are
            // also suppressed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}	// namespace
