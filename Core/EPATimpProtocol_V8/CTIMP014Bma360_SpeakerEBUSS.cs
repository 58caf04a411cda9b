/*
 * Holds one record of two channel numbers, an ID, a label and a type, and keeps each value in
 * range whenever it is assigned. Every assignment goes through a property setter, which clamps and
 * validates the value, stores it in the private struct and raises PropertyChanged unless
 * notifications are switched off. The two channel values, filed under sub-block 8 as parameters 1
 * and 2, are written out as config lines, macro strings and a fixed-width command payload.
 * SetEPACommandPayload reads them back in the same order GetEPACommandPayload writes them. ID,
 * label and type are never part of the payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Instances are compared by value through Equals, which reads the struct fields directly
    /// rather than going through the properties.
    /// </summary>
    public class CTIMP014Bma360_SpeakerEBUSS : INotifyPropertyChanged
    {
        // Structure
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
        private struct STIMP014Bma360_SpeakerEBUSS
        {
            // Block 14 
            // Sub 8 
            public System.UInt16 TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN;
            // Sub 8 
            public System.UInt16 TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN;
            // Read Only Property
            public System.UInt32 ID;
            // Read Only Property
            public string RmrLabel;
            // Read Only Property
            public string RmrType;

    } // end struct STIMP014Bma360_SpeakerEBUSS

    // local copy
    STIMP014Bma360_SpeakerEBUSS _TIMP014Bma360_SpeakerEBUSS;

    /// <summary>
    /// Each instance gets its own list from this initializer.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Gates both the setters' calls to OnPropertyChanged and the check inside OnPropertyChanged
    /// itself. SetSendNotification is the only method shown that changes it.
    /// </summary>
    protected bool _SendNotification = true;

        // Constructors, Destructors, and Operators
        public CTIMP014Bma360_SpeakerEBUSS() { _TIMP014Bma360_SpeakerEBUSS.RmrLabel = string.Empty;_TIMP014Bma360_SpeakerEBUSS.RmrType = string.Empty;SetDefaultValues(); }

        /// <summary>
        /// this() runs first, so defaults are in place before SetValues copies the source through
        /// the setters. Copied values are clamped and validated again on the way in. A null source
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014Bma360_SpeakerEBUSS(CTIMP014Bma360_SpeakerEBUSS timp014bma360_speakerebuss) : this() { SetValues(timp014bma360_speakerebuss); }

        ~CTIMP014Bma360_SpeakerEBUSS() { }

        // No external references

        // Sub 8 

        public System.UInt16 TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN
        { 
            // Returns the stored value, which the setter has already limited to 0..999.
            get { return _TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN; }
            set
            {
                // When the new value equals the stored one, nothing is stored, but the
                // notification below still fires.
                if (value != _TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN)
                {
                    System.UInt16 checkValue = value;
                    // Values above 999 are clamped rather than rejected. For example, assigning
                    // 1500 stores 999.
                    if (checkValue > 999) checkValue = 999;
                    if (checkValue < 0) checkValue = 0;
                    // If validation fails, the old value stays. PropertyChanged is raised either
                    // way.
                    if(IsValidTIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN(checkValue))
                    {
                        _TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN = checkValue;
                    }
                }
                // Listeners are notified after every assignment, including unchanged or rejected
                // ones, as long as notifications are enabled.
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN");
            }
        }

        /// <summary>
        /// Parameter number 1 matches the "8,1," config line and the parameterNumber 1 branch of
        /// GetEPAMacroString.
        /// </summary>
        public static System.UInt32 TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN_ParameterNumber 
        { 
            get { return 1;  } 
        }

        /// <summary>
        /// Field width used for this value in the command payload. It is also one of the terms
        /// summed by GetEPAPayloadLength.
        /// </summary>
        public static System.UInt32 TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize 
        { 
            get { return 5; }                 
        }

        public static System.UInt32 TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN_PropertyID 
        { 
            get { return 0xFB1; }                 
        }

        // Sub 8 

        public System.UInt16 TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN
        { 
            get { return _TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN; }
            set
            {
                // Follows the same compare, clamp to 999, validate and notify sequence as the
                // first channel's setter.
                if (value != _TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN)
                {
                    System.UInt16 checkValue = value;
                    if (checkValue > 999) checkValue = 999;
                    if (checkValue < 0) checkValue = 0;
                    if(IsValidTIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN(checkValue))
                    {
                        _TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = checkValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN");
            }
        }

        public static System.UInt32 TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber 
        { 
            // Parameter number 2 matches the "8,2," config line and the parameterNumber 2 branch
            // of GetEPAMacroString.
            get { return 2;  } 
        }

        public static System.UInt32 TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize 
        { 
            // Width 5 again, so the two channel fields together take 10 payload characters.
            get { return 5; }                 
        }

        public static System.UInt32 TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_PropertyID 
        { 
            get { return 0xFB2; }                 
        }

        // Read Only Property

        public System.UInt32 ID
        { 
            get { return _TIMP014Bma360_SpeakerEBUSS.ID; }
            set
            {
                if (value != _TIMP014Bma360_SpeakerEBUSS.ID)
                {
                    System.UInt32 checkValue = value;
                    // Clamps to 0xFFFFFF00, the same upper limit IsValidID accepts.
                    if (checkValue > 0xFFFFFF00) checkValue = 0xFFFFFF00;
                    if (checkValue < 0) checkValue = 0;
                    if(IsValidID(checkValue))
                    {
                        _TIMP014Bma360_SpeakerEBUSS.ID = checkValue;
                    }
                }
                // Raised even though ID is assigned from outside only through SetDefaultValues and
                // SetValues.
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public static System.UInt32 ID_ParameterNumber 
        { 
            get { return 0;  } 
        }

        public static System.UInt32 ID_MaxParameterSize 
        { 
            // A size of 0 means ID adds nothing to the length that GetEPAPayloadLength reports.
            get { return 0; }                 
        }

        public static System.UInt32 ID_PropertyID 
        { 
            get { return 0x1568; }                 
        }

        // Read Only Property

        public string RmrLabel
        { 
            get { return _TIMP014Bma360_SpeakerEBUSS.RmrLabel; }
            set
            {
                // Uses string == (value equality), so assigning an equal string with different
                // identity stores nothing.
                if (value != _TIMP014Bma360_SpeakerEBUSS.RmrLabel)
                {
                    string checkValue = value;
                    // Null or strings longer than 255 characters are rejected, and the previous
                    // label stays.
                    if(IsValidRmrLabel(checkValue))
                    {
                        _TIMP014Bma360_SpeakerEBUSS.RmrLabel = checkValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public static System.UInt32 RmrLabel_ParameterNumber 
        { 
            get { return 0;  } 
        }

        public static System.UInt32 RmrLabel_MaxParameterSize 
        { 
            get { return 0; }                 
        }

        public static System.UInt32 RmrLabel_PropertyID 
        { 
            get { return 0x10002; }                 
        }

        // Read Only Property

        public string RmrType
        { 
            get { return _TIMP014Bma360_SpeakerEBUSS.RmrType; }
            set
            {
                if (value != _TIMP014Bma360_SpeakerEBUSS.RmrType)
                {
                    string checkValue = value;
                    // Uses the same null and 255-character rules as the label.
                    if(IsValidRmrType(checkValue))
                    {
                        _TIMP014Bma360_SpeakerEBUSS.RmrType = checkValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        public static System.UInt32 RmrType_ParameterNumber 
        { 
            get { return 0;  } 
        }

        public static System.UInt32 RmrType_MaxParameterSize 
        { 
            get { return 0; }                 
        }

        public static System.UInt32 RmrType_PropertyID 
        { 
            get { return 0x10003; }                 
        }

        /// <summary>
        /// Assigns through the setters, so each default is validated and a PropertyChanged event is
        /// raised per property. The event has no subscribers yet when this runs from the
        /// constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN = 0;
            TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the public property values, not the raw struct, so each value is checked again by
        /// the receiving setter.
        /// </summary>
        public void SetValues(CTIMP014Bma360_SpeakerEBUSS timp014bma360_speakerebuss)
        {
            TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN = timp014bma360_speakerebuss.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN;
            TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = timp014bma360_speakerebuss.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN;
            ID = timp014bma360_speakerebuss.ID;
            RmrLabel = timp014bma360_speakerebuss.RmrLabel;
            RmrType = timp014bma360_speakerebuss.RmrType;
        }

        /// <summary>
        /// A null or different-typed argument fails the is test and returns false. Strings are
        /// compared by content with ==.
        /// </summary>
        public override bool Equals(object other)
        {

            if (other is CTIMP014Bma360_SpeakerEBUSS)
            {
                if(this._TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN != ((CTIMP014Bma360_SpeakerEBUSS)other)._TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN) return false;
                if(this._TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN != ((CTIMP014Bma360_SpeakerEBUSS)other)._TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN) return false;
                if(this._TIMP014Bma360_SpeakerEBUSS.ID != ((CTIMP014Bma360_SpeakerEBUSS)other)._TIMP014Bma360_SpeakerEBUSS.ID) return false;
                if(this._TIMP014Bma360_SpeakerEBUSS.RmrLabel != ((CTIMP014Bma360_SpeakerEBUSS)other)._TIMP014Bma360_SpeakerEBUSS.RmrLabel) return false;
                if(this._TIMP014Bma360_SpeakerEBUSS.RmrType != ((CTIMP014Bma360_SpeakerEBUSS)other)._TIMP014Bma360_SpeakerEBUSS.RmrType) return false;
                return true;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns as soon as any single field passes its check. A record with one good field and
        /// other bad fields still counts as valid.
        /// </summary>
        public virtual bool IsValid()
        {
            // Duplicated will stop on first success
            if(IsValidTIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN(_TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN)) return true;
            if(IsValidTIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN(_TIMP014Bma360_SpeakerEBUSS.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN)) return true;
            if(IsValidID(_TIMP014Bma360_SpeakerEBUSS.ID)) return true;
            if(IsValidRmrLabel(_TIMP014Bma360_SpeakerEBUSS.RmrLabel)) return true;
            if(IsValidRmrType(_TIMP014Bma360_SpeakerEBUSS.RmrType)) return true;
            return false;
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAConfigString
          *Description: Gets the EPAComponent configuration string.
          *@param configString (ref string): the configuration string to add to for the TIMP014Bma360_SpeakerEBUSS.
          *@return void
          */
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the shared prefix "8,ID,". With ID 5 the prefix is "8,5,".
            string configBeginning = string.Format("{0},{1},", (System.UInt16)8, ID);
            // The overload appends to configString rather than replacing it, so callers can
            // accumulate several records into one string.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAConfigString
          *Description: Gets the EPAComponent configuration string.
          *@param configBeginning (string): the beginning of the configuration string for the TIMP014Bma360_SpeakerEBUSS.
          *@param configString (ref string): the configuration string to add to for the TIMP014Bma360_SpeakerEBUSS.
          *@return void
          */
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // With prefix "8,5," and channel 12 this appends "8,5,8,1,12" followed by CRLF. The
            // sub-block and parameter numbers are written literally, not taken from the static
            // properties.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 1, this.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, 2, this.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN);
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAGroupConfigString
          *Description: Get the EPAComponent Group configuration string.
          *@param configString (ref string): gets the EPAComponent Group configuration string
          *
          *@return void
          */
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending. With ID 5 it becomes "8,5".
            configString = string.Format("{0},{1}", (System.UInt16)8, ID);
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAMacroString
          *Description: Gets the EPAComponent macrostring.
          *@param prefix (string): the prefix of the macrostring for the TIMP014Bma360_SpeakerEBUSS.
          *@param subBlockNumber (System.UInt32): the sub block number of the macrostring
          *@param parameterNumber (System.UInt32): the parameter number of the macrostring
          *@param macrostring (ref string): the macrostring to add to for the TIMP014Bma360_SpeakerEBUSS.
          *
          *@return void
          */
        public virtual void GetEPAMacroString(string prefix, System.UInt32 subBlockNumber, System.UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any unmatched sub-block or parameter leaves the caller with an
            // empty string.
            macrostring = string.Empty;

            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 0x8)
            {
                if(parameterNumber == 0x1)
                {
                    // The result is only the prefix and the value, without sub-block or parameter
                    // numbers. With prefix "P" and channel 12 it is "P,12".
                    macrostring = string.Format("{0},{1}",prefix, this.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN);
                    return;
                } 
                else if(parameterNumber == 0x2)
                {
                    macrostring = string.Format("{0},{1}",prefix, this.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN);
                    return;
                } 
            } 
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPAPayloadLength
          *Description: Gets the EPAComponent payload length.
          *@param payloadLength (ref string): the payload length to add to for the TIMP014Bma360_SpeakerEBUSS.
          *
          *@return void
          */
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the declared widths, 5 + 5 + 0 = 10, and returns them as the decimal text "10".
            System.UInt32 payloadLengthInt = TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize; // Sub 8 
            payloadLengthInt += TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize; // Sub 8 
            payloadLengthInt += ID_MaxParameterSize; // Sub 0 
            payloadLength = string.Format("{0}", payloadLengthInt);
        }

        /**EPAComponentGeneratedConfigString
          *Name: GetEPACommandPayload
          *Description: Get the EPAComponent command payload.
          *@param payload (ref string): data of the paylaod
          *
          *@return void
          */
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its field width of 5 and its decimal digit count (12 gives 2) to
            // C1Packet. This channel is written before the reference channel, which
            // SetEPACommandPayload depends on.
            payload += C1Packet.ConvertNumberToString(this.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN, TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN.ToString().Length); // Sub 8 
            payload += C1Packet.ConvertNumberToString(this.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN, TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length); // Sub 8 
        }

        /**EPAComponentGeneratedConfigString
          *Name: SetEPACommandPayload
          *Description: Set the EPAComponent command payload.
          *@param payload (string): data of the paylaod
          *
          *@return void
          */
        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;
            // The cursor i is passed by ref, so the second read continues where the first one
            // stopped. Convert.ToUInt16 throws OverflowException for numbers outside 0..65535.
            // Values that fit are then clamped to 999 by the setter.
            this.TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref i, TIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize)); // Sub 8 
            // Must stay second to match the write order in GetEPACommandPayload.
            this.TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref i, TIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize)); // Sub 8 
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when there are no subscribers or when notifications have been turned
            // off through SetSendNotification.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Calling with no argument turns notifications back on. Passing false silences every
        /// setter's event until they are re-enabled.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }


        protected bool IsValidTIMP014Bma360_SpeakerEBUSS_EBUSS_CHAN(System.UInt16 timp014bma360_speakerebuss_ebuss_chan)
        {
            bool valid = true;
            // Accepts 0..999, the same bound the setters clamp to.
            if ((timp014bma360_speakerebuss_ebuss_chan < 0) || (timp014bma360_speakerebuss_ebuss_chan > 999))
            {
                valid = false;
            }
            else if (((timp014bma360_speakerebuss_ebuss_chan % 1) != 0) && timp014bma360_speakerebuss_ebuss_chan != 0x3E7)
            {
                valid = false;
            }
            else
            {
            }
            return valid;
        }

        protected bool IsValidTIMP014Bma360_SpeakerEBUSS_EBUSS_REF_CHAN(System.UInt16 timp014bma360_speakerebuss_ebuss_ref_chan)
        {
            bool valid = true;
            // Uses the same 0..999 rule as the other channel.
            if ((timp014bma360_speakerebuss_ebuss_ref_chan < 0) || (timp014bma360_speakerebuss_ebuss_ref_chan > 999))
            {
                valid = false;
            }
            else if (((timp014bma360_speakerebuss_ebuss_ref_chan % 1) != 0) && timp014bma360_speakerebuss_ebuss_ref_chan != 0x3E7)
            {
                valid = false;
            }
            else
            {
            }
            return valid;
        }

        protected bool IsValidID(System.UInt32 id)
        {
            bool valid = true;
            // Accepts values up to 0xFFFFFF00 inclusive.
            if ((id < 0) || (id > 0xFFFFFF00))
            {
                valid = false;
            }
            else if (((id % 1) != 0) && id != 0xFFFFFF00)
            {
                valid = false;
            }
            else
            {
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Empty strings pass. Only null or more than 255 characters fail.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            else
            {
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Same null and 255-character limit as the label.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
            else
            {
            }
            return valid;
        }
    }
}
