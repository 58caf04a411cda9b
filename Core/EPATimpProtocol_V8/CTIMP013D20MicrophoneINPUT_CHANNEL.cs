/*
 * Holds the routing settings of one microphone input channel: a channel number limited to 0..16, a
 * numeric ID and two strings of at most 255 characters, all kept in one private struct. Each
 * property setter clamps the value, checks it, stores it and then raises PropertyChanged unless
 * notifications were switched off with SetSendNotification. The constructors first set the strings
 * to empty, then set defaults through the setters, and the copy constructor then copies another
 * instance's values through those same setters. The EPA methods write the channel number into
 * config lines, macro strings and a fixed-width command payload, and SetEPACommandPayload reads it
 * back. The ID appears only as the prefix of the config strings.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;
using EPATimpProtocol_V8;


namespace EPATimpProtocol_V8
{
    //*************************************************************************//
    //
    //  Class: CTIMP013D20MicrophoneINPUT_CHANNEL
    //
    //	Description:
    //    This {sub}-package contains all required parameters to route a microphone input channel...
    //
    //*************************************************************************//
    public class CTIMP013D20MicrophoneINPUT_CHANNEL : INotifyPropertyChanged
    {
        //
        //  Structure STIMP013D20MicrophoneINPUT_CHANNEL:
        //
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S1104:Fields should not have public accessibility", Justification = "<Pending>")]
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013D20MicrophoneINPUT_CHANNEL
        {

            /// <summary>
            /// Sequential layout with Pack = 1 sets the field order of the struct, but it does not
            /// enforce the 255-character limits on the strings; only IsValidRmrLabel and
            /// IsValidRmrType enforce those.
            /// </summary>
            public byte TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            public uint ID;
            public string RmrLabel; // MaxLength = 255 
            public string RmrType; // MaxLength = 255 

        } // end STIMP013D20MicrophoneINPUT_CHANNEL

        #region CTIMP013D20MicrophoneINPUT_CHANNEL Methods:

        public CTIMP013D20MicrophoneINPUT_CHANNEL()
        {
            // The strings are made empty before SetDefaultValues runs, so the struct never holds
            // null. A setter call with null fails validation and leaves the empty string in place,
            // so Equals and GetHashCode can use the strings without a null check.
            _TIMP013D20MicrophoneINPUT_CHANNEL.RmrLabel = string.Empty;
            _TIMP013D20MicrophoneINPUT_CHANNEL.RmrType = string.Empty;

            // SetDefaultValues is virtual. An override in a derived class therefore runs here,
            // before that derived class's own constructor body has run.
            this.SetDefaultValues();
        }

        public CTIMP013D20MicrophoneINPUT_CHANNEL(CTIMP013D20MicrophoneINPUT_CHANNEL timp013d20microphoneinput_channel)
            : this()
        {
            // Copying goes through the public setters, so the source values are clamped and
            // checked again and change events fire. A null argument throws when its first property
            // is read.
            this.SetValues(timp013d20microphoneinput_channel);
        }

        ~CTIMP013D20MicrophoneINPUT_CHANNEL()
        {
        }

        #endregion

        #region CTIMP013D20MicrophoneINPUT_CHANNEL Fields:

        /// <summary>
        /// This struct holds all the per-instance values. Equals, GetHashCode and IsValid read it
        /// directly rather than through the property getters.
        /// </summary>
        private STIMP013D20MicrophoneINPUT_CHANNEL _TIMP013D20MicrophoneINPUT_CHANNEL;
                protected List<XElement> _UnknownNodes = new List<XElement>();
                protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        #endregion

        #region CTIMP013D20MicrophoneINPUT_CHANNEL Properties:

        /// <summary>
        /// A setter validates the value (round down) and allows sending a PropertyChanged. A getter returns the current value.
        /// The setter will set the value to the nearest valid value if the input is invalid and the getter will always 
        /// return a valid value. 
        /// 
        /// Ex:   
        /// A setter with input of 1.9 will round down to 1 and set the value to 1. 
        /// A getter will return 1.
        /// 
        /// Ex:   
        /// A setter with input of -5 with a minimum value 0 and max value of 10. 
        /// A getter will 0 since the -5 is an invalid input and 0 is the min valid value. 
        /// </summary>
        /// 
        public byte TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get
            {
                return _TIMP013D20MicrophoneINPUT_CHANNEL.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            }

            set
            {
                // The value is only processed when it differs from the stored one. Even so, the
                // notification below fires on every set, including when the value is unchanged or
                // rejected.
                if (value != _TIMP013D20MicrophoneINPUT_CHANNEL.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte newvalue = value;
       // Larger values are clamped to the maximum, not rejected. For example, setting 200 stores
       // 16, and the getter then returns 16.
       if (newvalue > 16) // MaxValue 
                {
      newvalue = 16;
                    }
       if (newvalue < 0) // MinValue 
                {
      newvalue = 0;
                    }
	 
                    // The value is stored only if validation passes. If it fails, the previous
                    // value stays in place.
                    if (IsValidTIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(newvalue)) _TIMP013D20MicrophoneINPUT_CHANNEL.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newvalue;
                }
                if (_SendNotification) OnPropertyChanged("TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
            }
        }
        /// <summary>
        /// A setter validates the value (round down) and allows sending a PropertyChanged. A getter returns the current value.
        /// The setter will set the value to the nearest valid value if the input is invalid and the getter will always 
        /// return a valid value. 
        /// 
        /// Ex:   
        /// A setter with input of 1.9 will round down to 1 and set the value to 1. 
        /// A getter will return 1.
        /// 
        /// Ex:   
        /// A setter with input of -5 with a minimum value 0 and max value of 10. 
        /// A getter will 0 since the -5 is an invalid input and 0 is the min valid value. 
        /// </summary>
        /// 
        public uint ID
        {
            get
            {
                return _TIMP013D20MicrophoneINPUT_CHANNEL.ID;
            }

            set
            {
                if (value != _TIMP013D20MicrophoneINPUT_CHANNEL.ID)
                {
                    uint newvalue = value;
       // Values above 4294967040 are clamped to 4294967040 and stored as that value.
       if (newvalue > 4294967040) // MaxValue 
                {
      newvalue = 4294967040;
                    }
       if (newvalue < 0) // MinValue 
                {
      newvalue = 0;
                    }
	 
                    if (IsValidID(newvalue)) _TIMP013D20MicrophoneINPUT_CHANNEL.ID = newvalue;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP013D20MicrophoneINPUT_CHANNEL.RmrLabel;
            }

            set
            {
                if (value != _TIMP013D20MicrophoneINPUT_CHANNEL.RmrLabel)
                {
                    var newvalue = value;

                    // A null string, or one longer than 255 characters, is rejected without
                    // clamping or truncation. The old value is kept, but PropertyChanged is still
                    // raised.
                    if (IsValidRmrLabel(newvalue)) _TIMP013D20MicrophoneINPUT_CHANNEL.RmrLabel = newvalue;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP013D20MicrophoneINPUT_CHANNEL.RmrType;
            }

            set
            {
                if (value != _TIMP013D20MicrophoneINPUT_CHANNEL.RmrType)
                {
                    var newvalue = value;

                    if (IsValidRmrType(newvalue)) _TIMP013D20MicrophoneINPUT_CHANNEL.RmrType = newvalue;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region CTIMP013D20MicrophoneINPUT_CHANNEL Constants:

        /// <summary>
        /// The ParameterNumber, MaxParameterSize and PropertyID values are fixed per field. Only
        /// the channel number has a nonzero size (6), which sets its width in the command payload.
        /// </summary>
        public static uint TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }
        public static uint TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 2058; }
        }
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
        #endregion

        #region CTIMP013D20MicrophoneINPUT_CHANNEL Public Methods:

        /// <summary>
        /// Sets all variables to a default value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every default is assigned through its setter. Each assignment therefore raises
            // PropertyChanged unless _SendNotification is false.
            TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0; // Base Type: byte MaxValue: 16 MinValue: 0
            ID = 0; // Base Type: uint MaxValue: 4294967040 MinValue: 0
            RmrLabel = ""; // Base Type: string 
            RmrType = ""; // Base Type: string 

            return;
        }

        public void SetValues(CTIMP013D20MicrophoneINPUT_CHANNEL timp013d20microphoneinput_channel)
        {

            // The values are copied one at a time, so a listener can see a partly copied state
            // between these calls.
            this.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp013d20microphoneinput_channel.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
            this.ID = timp013d20microphoneinput_channel.ID;
            this.RmrLabel = timp013d20microphoneinput_channel.RmrLabel;
            this.RmrType = timp013d20microphoneinput_channel.RmrType;

            return;
        }

        /// <returns>
        /// true = equals
        /// false = not equals
        /// </returns>
        /// 
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1067:Expressions should not be too complex", Justification = "<Pending>")]
        public override bool Equals(object? other)
        {
            // The `is` test lets an instance of a derived class compare equal on these four
            // fields. Strings are compared by value with ==. The unknown-node and
            // unknown-attribute lists take no part in the comparison.
            return other is CTIMP013D20MicrophoneINPUT_CHANNEL &&
            this._TIMP013D20MicrophoneINPUT_CHANNEL.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CTIMP013D20MicrophoneINPUT_CHANNEL)other)._TIMP013D20MicrophoneINPUT_CHANNEL.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
            && this._TIMP013D20MicrophoneINPUT_CHANNEL.ID == ((CTIMP013D20MicrophoneINPUT_CHANNEL)other)._TIMP013D20MicrophoneINPUT_CHANNEL.ID
            && this._TIMP013D20MicrophoneINPUT_CHANNEL.RmrLabel == ((CTIMP013D20MicrophoneINPUT_CHANNEL)other)._TIMP013D20MicrophoneINPUT_CHANNEL.RmrLabel
            && this._TIMP013D20MicrophoneINPUT_CHANNEL.RmrType == ((CTIMP013D20MicrophoneINPUT_CHANNEL)other)._TIMP013D20MicrophoneINPUT_CHANNEL.RmrType
            ;
        }

        /// <summary>
        /// 
        /// Note: This method cannot be assumed to be unique
        /// 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode'", Justification = "<Pending>")]
        public override int GetHashCode()
        {
            unchecked
            {
                // This is the usual 17/31 hash combination over the same four fields that Equals
                // compares, so equal objects get equal hashes. The unchecked block lets the
                // multiplication wrap on overflow instead of throwing.
                int hash = 17;
                hash = hash * 31 + _TIMP013D20MicrophoneINPUT_CHANNEL.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.GetHashCode();
                hash = hash * 31 + _TIMP013D20MicrophoneINPUT_CHANNEL.ID.GetHashCode();
                hash = hash * 31 + _TIMP013D20MicrophoneINPUT_CHANNEL.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP013D20MicrophoneINPUT_CHANNEL.RmrType.GetHashCode();
                return hash;
            }
        } // End of GetHashCode

        public virtual bool IsValid()
        {
            return
            this.IsValidTIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(this._TIMP013D20MicrophoneINPUT_CHANNEL.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
            || this.IsValidID(this._TIMP013D20MicrophoneINPUT_CHANNEL.ID)
            || this.IsValidRmrLabel(this._TIMP013D20MicrophoneINPUT_CHANNEL.RmrLabel)
            || this.IsValidRmrType(this._TIMP013D20MicrophoneINPUT_CHANNEL.RmrType)
                ;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "2,{ID},". For example, with ID 7 and channel 3, the line appended is
            // "2,7,2,1,3\r\n".
            string configBeginning = $"2,{ID},";
            this.GetEPAConfigString(configBeginning, ref configString);

            return;
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The line is appended with += rather than assigned, so a caller can build up several
            // lines in one string.
            configString +=
            $"{configBeginning}2,1,{TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER}\r\n";
            ;

            return;
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites the string and leaves out the trailing
            // comma. With ID 7, the result is "2,7".
            configString = $"2,{ID}";
            return;
        }

        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Only sub-block 2 with parameter 1 produces output; any other pair leaves the string
            // empty. For example, with prefix "P" and channel 3, the result is "P,3".
            if ((subBlockNumber == 2) && (parameterNumber == 1))
            {
                macrostring = $"{prefix},{TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER}";
            }

            return;
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is the sum of the two MaxParameterSize values, 6 + 0, so the result is
            // the text "6". The strings add nothing to it.
            uint length = 0;
            length += TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = $"{length}";
            return;
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is appended to what is already there. C1Packet receives the channel
            // number, the field width of 6 and the number of digits in the value.
            payload += C1Packet.ConvertNumberToString(TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length);

            return;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Reading always starts at the beginning of the payload and uses the same 6-character
            // width that GetEPACommandPayload writes.
            int payloadIndex = 0;

            // A parsed value above 255 makes Convert.ToByte throw. A value from 17 to 255 is
            // clamped to 16 by the setter.
            TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));

            return;
        }

        #endregion
        #region CTIMP013D20MicrophoneINPUT_CHANNEL Accessors:

        /// <summary>
        /// With false, both the setters and OnPropertyChanged skip raising the event. Values are
        /// still validated and stored.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion
        #region CTIMP013D20MicrophoneINPUT_CHANNEL Private Methods:

        protected bool IsValidTIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp013d20microphoneinput_channel_input_channel_number)
        {
            bool valid = true;
            // Valid channel numbers run from 0 through 16. The setter clamps before calling this
            // check.
            if ((timp013d20microphoneinput_channel_input_channel_number < 0) || (timp013d20microphoneinput_channel_input_channel_number > 16))
            {
                valid = false;
            }
            else if ((timp013d20microphoneinput_channel_input_channel_number % 1 != 0) && (timp013d20microphoneinput_channel_input_channel_number != 16))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Valid IDs run from 0 through 4294967040, the same cap the ID setter clamps to.
            if ((id < 0) || (id > 4294967040))
            {
                valid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // An empty string is accepted, while null and strings of 256 or more characters are
            // rejected.
            if ((rmrlabel == null) || ((rmrlabel.Length < 0) || (rmrlabel.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // This applies the same rule as the label: empty is allowed, while null and lengths
            // over 255 are rejected.
            if ((rmrtype == null) || ((rmrtype.Length < 0) || (rmrtype.Length > 255)))
            {
                valid = false;
            }
            return valid;
        }
        #endregion
        #region CTIMP013D20MicrophoneINPUT_CHANNEL INotifyPropertyChanged Interface:

        public virtual event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The null check means no event is raised while there are no subscribers. The flag is
            // checked again here, so a derived class that calls this method directly also respects
            // SetSendNotification.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
        #region End of CTIMP013D20MicrophoneINPUT_CHANNEL Class:

    } // end of CTIMP013D20MicrophoneINPUT_CHANNEL
    #endregion

} // end of namespace 
//***************************************************************************************************************//
// <EOF>
//***************************************************************************************************************// 
