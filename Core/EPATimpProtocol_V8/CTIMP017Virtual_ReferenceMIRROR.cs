using System;
using System.Collections.Generic;
using System.ComponentModel;
using PelreTix;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// TIMP017Virtual_ReferenceMIRROR class implementation.
    /// </summary>
    ///<preliminary>False</preliminary>
    public class CTIMP017Virtual_ReferenceMIRROR : INotifyPropertyChanged
    {
        /// <summary>
        /// Structure to store the TIMP017Virtual_ReferenceMIRROR structure's properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017Virtual_ReferenceMIRROR
        {
            /// <summary>
            /// The output value is the raw window number. Any mapping to the 9501 range shown in
            /// the comment here is not performed in this class.
            /// </summary>
            public UInt16 TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT; // WindowId of MBOX-Window//***Mapping to  TiMP: 0..3 --> 9501..9504
            public UInt16 TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER; // WindowId of MBOX-Window//***Mapping to  TiMP: 0..3 --> 9601..9604
            public UInt32 ID; // ID of structure instance (like M-label) The Virtual Reference Telegram is a pseudotelegram, which is only used to transmit the EPA2-IDs of the virtual References (VRs) from TiMP into EPA2-Devices which don't support RmrSetValues-PCs. At each firstFrame TiMP will validate the contained ID. If it's an invalid one it will be mapped to a valid ID:VR_LINE_OUTPUT-->9001, VR_CIN_OUTPUT-->9101 ,VR_DIRECTOR_OUTPUT-->9201 ,VR_SPEAKER_OUTPUT-->9301/***VR_LINE_LEVEL-->0, VR_CIN_LEVEL-->100 ,VR_DIRECTOR_LEVEL-->200 ,VR_SPEAKER_LEVEL-->300/***VC_MIRROR_OUTPUT-->9501 ,VC_MIRROR_SPEAKER-->9601.
            public string RmrLabel; // RMR-Name (i.e. LS.SI.IN-P+1.CU-MICFader.Gain.P) passed to TiMP from R3 via RmrGet- and RmrSetSubscriptions. This PC defines the default name
            public string RmrType; // RMR-Type (i.e. VrMonoOut...) passed to TiMP from R3 via RmrGet- and RmrSetSubscriptions. This PC defines the default type
        }

        /// <summary>
        /// All property getters and setters read and write this one struct. Equals compares its
        /// fields directly rather than going through the properties.
        /// </summary>
        private STIMP017Virtual_ReferenceMIRROR _TIMP017Virtual_ReferenceMIRROR;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// true: PropertyChanged event is sent, when set a property
        /// </summary>
        protected Boolean _SendNotification = true;

        /// <summary>
        /// Constructor of the CTIMP017Virtual_ReferenceMIRROR
        /// </summary>
        public CTIMP017Virtual_ReferenceMIRROR()
        {
            // Only the strings need setting here, because the UInt16 and UInt32 fields already
            // default to 0. That keeps them non-null even if an override of SetDefaultValues does
            // not assign them.
            _TIMP017Virtual_ReferenceMIRROR.RmrLabel = string.Empty;
            _TIMP017Virtual_ReferenceMIRROR.RmrType = string.Empty;
            // Each default goes through a setter and raises PropertyChanged, but nothing is
            // subscribed yet during construction.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor of the CTIMP017Virtual_ReferenceMIRROR from a CTIMP017Virtual_ReferenceMIRROR
        /// </summary>
        /// <param name="STIMP017Virtual_ReferenceMIRROR">The source CTIMP017Virtual_ReferenceMIRROR object</param>
        public CTIMP017Virtual_ReferenceMIRROR(CTIMP017Virtual_ReferenceMIRROR timp017virtual_referencemirror)
            : this()
        {
            //Call the SetValue(STIMP017Virtual_ReferenceMIRROR)
            SetValues(timp017virtual_referencemirror);
        }

        /// <summary>
        /// CTIMP017Virtual_ReferenceMIRROR destructor
        /// </summary>
        ~CTIMP017Virtual_ReferenceMIRROR()
        {
        }

        /// <summary>
        /// M-Version -- Gets the TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT
        /// </summary>
        /// <returns>The TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT property</returns>
        public UInt16 TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT
        {
            get { return _TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT; }
            set
            {
                // Assigning an unchanged value skips the clamp and validation but still raises the
                // notification below.
                if (value != _TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT)
                {
                    var v = value;
                    // Values above 9999 are clamped, not rejected. For example, 12000 becomes
                    // 9999, which is also the largest number that fits the 5-character payload
                    // field.
                    if (v > 9999) v = 9999;
                    if (v < 0) v = 0;

                    if (IsValidTIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT(v))
                    {
                        _TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT = v;
                    }
                }

                // This is raised even when the value did not change, so listeners must not treat
                // the event as proof of a change.
                if (_SendNotification) OnPropertyChanged("TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT");
            }
        }
        /// <summary>
        /// M-Version -- Gets the TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER
        /// </summary>
        /// <returns>The TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER property</returns>
        public UInt16 TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER
        {
            get { return _TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER; }
            set
            {
                if (value != _TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER)
                {
                    var v = value;
                    // Same clamp as the output: anything above 9999 is stored as 9999.
                    if (v > 9999) v = 9999;
                    if (v < 0) v = 0;

                    if (IsValidTIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER(v))
                    {
                        _TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER = v;
                    }
                }

                // This is raised whether the value changed or not.
                if (_SendNotification) OnPropertyChanged("TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER");
            }
        }
        /// <summary>
        /// M-Version -- Gets the ID
        /// </summary>
        /// <returns>The ID property</returns>
        public UInt32 ID
        {
            get { return _TIMP017Virtual_ReferenceMIRROR.ID; }
            set
            {
                if (value != _TIMP017Virtual_ReferenceMIRROR.ID)
                {
                    var v = value;
                    // Values above 4294967040 are clamped. For example, 4294967295 is stored as
                    // 4294967040.
                    if (v > 4294967040) v = 4294967040; // DICE max+1 = 0; that value is forbidden //DUMMY_VALUE
                    if (v < 0) v = 0;

                    if (IsValidID(v))
                    {
                        _TIMP017Virtual_ReferenceMIRROR.ID = v;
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
            get { return _TIMP017Virtual_ReferenceMIRROR.RmrLabel; }
            set
            {
                if (value != _TIMP017Virtual_ReferenceMIRROR.RmrLabel)
                {
                    var v = value;

                    if (IsValidRmrLabel(v))
                    {
                        _TIMP017Virtual_ReferenceMIRROR.RmrLabel = v;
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
            get { return _TIMP017Virtual_ReferenceMIRROR.RmrType; }
            set
            {
                if (value != _TIMP017Virtual_ReferenceMIRROR.RmrType)
                {
                    var v = value;

                    if (IsValidRmrType(v))
                    {
                        _TIMP017Virtual_ReferenceMIRROR.RmrType = v;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// returns the ParameterNumber of the TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT
        /// </summary>
        /// <returns>ParameterNumber of the TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT</returns>
        public static UInt32 TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT_ParameterNumber
        {
            // Parameter numbers 1 and 2 must match what GetEPAConfigString writes and what
            // GetEPAMacroString switches on. Change them together.
            get { return 1; }
        }

        /// <summary>
        /// returns the MaxParameterSize of the TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT in hex bytes -- useful if you need to pack a SETCMD telegram
        /// </summary>
        /// <returns>MaxParameterSize of the TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT</returns>
        public static UInt32 TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize
        {
            // This width is used both to pad the number when sending and to advance the read
            // position when receiving. Both fields use 5, so each one occupies five characters.
            get { return 5; }
        }

        /// <summary>
        /// returns the PropertyID of the TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT
        /// </summary>
        /// <returns>PropertyID of the TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT</returns>
        public static UInt32 TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT_PropertyID
        {
            get { return 1743; }
        }

        /// <summary>
        /// returns the ParameterNumber of the TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER
        /// </summary>
        /// <returns>ParameterNumber of the TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER</returns>
        public static UInt32 TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// returns the MaxParameterSize of the TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER in hex bytes -- useful if you need to pack a SETCMD telegram
        /// </summary>
        /// <returns>MaxParameterSize of the TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER</returns>
        public static UInt32 TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize
        {
            get { return 5; }
        }

        /// <summary>
        /// returns the PropertyID of the TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER
        /// </summary>
        /// <returns>PropertyID of the TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER</returns>
        public static UInt32 TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER_PropertyID
        {
            get { return 1744; }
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
            get { return 0; }
        }

        /// <summary>
        /// returns the PropertyID of the ID
        /// </summary>
        /// <returns>PropertyID of the ID</returns>
        public static UInt32 ID_PropertyID
        {
            // This is the same ID property as in the level group. Only the group number in the
            // configuration prefix tells the two groups apart.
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
            // Both window numbers default to 0, which is inside the valid range 0..9999.
            TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT = 0;
            TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Set the object's values
        /// </summary>
        public void SetValues(CTIMP017Virtual_ReferenceMIRROR timp017virtual_referencemirror)
        {
            // Values are assigned through the setters in this order, and each assignment raises
            // its own PropertyChanged.
            TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT = timp017virtual_referencemirror.TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT;
            TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER = timp017virtual_referencemirror.TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER;
            ID = timp017virtual_referencemirror.ID;
            RmrLabel = timp017virtual_referencemirror.RmrLabel;
            RmrType = timp017virtual_referencemirror.RmrType;
        }

        /// <summary>
        /// Compares the structure's properties to other's
        /// </summary>
        /// <returns>true, if all the properties match. False else</returns>
        public override bool Equals(object other)
        {
            bool ret = false;

            // Every field must match, including an ordinal comparison of both strings.
            if (other is CTIMP017Virtual_ReferenceMIRROR
                && _TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT == ((CTIMP017Virtual_ReferenceMIRROR)other)._TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT
                && _TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER == ((CTIMP017Virtual_ReferenceMIRROR)other)._TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER
                && _TIMP017Virtual_ReferenceMIRROR.ID == ((CTIMP017Virtual_ReferenceMIRROR)other)._TIMP017Virtual_ReferenceMIRROR.ID
                && _TIMP017Virtual_ReferenceMIRROR.RmrLabel == ((CTIMP017Virtual_ReferenceMIRROR)other)._TIMP017Virtual_ReferenceMIRROR.RmrLabel
                && _TIMP017Virtual_ReferenceMIRROR.RmrType == ((CTIMP017Virtual_ReferenceMIRROR)other)._TIMP017Virtual_ReferenceMIRROR.RmrType)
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
            return IsValidTIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT(_TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT)
                || IsValidTIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER(_TIMP017Virtual_ReferenceMIRROR.TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER)
                || IsValidID(_TIMP017Virtual_ReferenceMIRROR.ID)
                || IsValidRmrLabel(_TIMP017Virtual_ReferenceMIRROR.RmrLabel)
                || IsValidRmrType(_TIMP017Virtual_ReferenceMIRROR.RmrType)
            ;
        }

        /// <summary>
        /// Get configuration string for Config telegram
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the line prefix "GroupID,ID,". Group 2 identifies this mirror group.
            string block = string.Format("{0},{1},",
                2 // GroupID
                , ID
                );

            // With ID 5, output 3 and speaker 0, this appends "2,5,2,1,3\r\n2,5,2,2,0\r\n".
            GetEPAConfigString(block, ref configString);
        }

        /// <summary>
        /// Get configuration string for Config telegram
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Both lines append to the existing text, and output always comes before speaker.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 2, TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER);
        }

        /// <summary>
        /// Gets the CTIMP017Virtual_ReferenceMIRROR's configuration string
        /// </summary>
        /// <param name="configString">The config string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString. With ID 5 the result is "2,5".
            configString = string.Format("{0},{1}",
                2 // GroupID
                , ID
                );
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Only sub-block 2 with parameter 1 or 2 produces text. Any other pair leaves
            // macrostring empty.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 2:
                    switch (parameterNumber)
                    {
                        // With prefix "P" and output 3, the result is "P,3".
                        case 1: macrostring = string.Format("{0},{1}", prefix, TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT); break;
                        case 2: macrostring = string.Format("{0},{1}", prefix, TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER); break;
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
            // 5 + 5 + 0, so this always yields the string "10".
            UInt32 payloadsize = TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize
            + TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize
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

            // TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT

            // 0000
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT, TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize, TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT.ToString().Length);

            // 0000
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER, TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize, TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER.ToString().Length);
        }

        /// <summary>
        /// Reads the structure from a payload
        /// </summary>
        /// <param name="payload">The payload's octets</param>
        /// <param name="position">The position start position in the array</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            int position = 0;
            // position is advanced by reference, so the speaker field is read starting where the
            // output field ended. If the parsed number falls outside the UInt16 range,
            // Convert.ToUInt16 throws before the setter can clamp it.
            TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize));
            // This reads the next 5-character field after the output.
            TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize));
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
        /// IsValid tells whether the TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT property is valid
        /// </summary>
        /// <returns>true, if the TIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT field is valid; false else</returns>
        protected Boolean IsValidTIMP017Virtual_ReferenceMIRROR_MIRROR_OUTPUT(UInt16 timp017virtual_referencemirror_mirror_output)
        {
            Boolean ret = true;
            // The upper limit matches the setter's clamp, so a clamped value always passes.
            if (timp017virtual_referencemirror_mirror_output < 0 || timp017virtual_referencemirror_mirror_output > 9999) ret = false; // Greenliging-Range
            else if (((timp017virtual_referencemirror_mirror_output % 1) != 0L) && (timp017virtual_referencemirror_mirror_output != 9999)) ret = false; // unit is inc/dec, so inc/dec has to be an integral number

            return ret;
        }
        /// <summary>
        /// IsValid tells whether the TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER property is valid
        /// </summary>
        /// <returns>true, if the TIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER field is valid; false else</returns>
        protected Boolean IsValidTIMP017Virtual_ReferenceMIRROR_MIRROR_SPEAKER(UInt16 timp017virtual_referencemirror_mirror_speaker)
        {
            Boolean ret = true;
            // This uses the same 0..9999 range as the output.
            if (timp017virtual_referencemirror_mirror_speaker < 0 || timp017virtual_referencemirror_mirror_speaker > 9999) ret = false; // Greenliging-Range
            else if (((timp017virtual_referencemirror_mirror_speaker % 1) != 0L) && (timp017virtual_referencemirror_mirror_speaker != 9999)) ret = false; // unit is inc/dec, so inc/dec has to be an integral number

            return ret;
        }
        /// <summary>
        /// IsValid tells whether the ID property is valid
        /// </summary>
        /// <returns>true, if the ID field is valid; false else</returns>
        protected Boolean IsValidID(uint id)
        {
            Boolean ret = true;
            // The upper limit matches the clamp in the ID setter.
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

            // RmrLabel allows up to 255 characters; an empty string is accepted and null is
            // rejected.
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
            // The flag is checked again here, so a call that does not come from a setter is still
            // suppressed while notifications are off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}	// namespace
