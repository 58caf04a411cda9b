/*
 * Holds two channel numbers, a speaker number, an ID and two label strings, and converts the three
 * numbers to and from EPA text forms: configuration lines, macro strings, a fixed-width command
 * payload and its length. Setters clamp each number to its range, validate it, keep the old value
 * when the input is rejected, and then raise a notification. A parent block passes its own prefix
 * into GetEPAConfigString and GetEPAMacroString, so lines built here carry the parent's id and ID
 * before this block's id of 4. GetEPACommandPayload and SetEPACommandPayload must handle the three
 * fields in the same order and with the same widths, because the read side walks through the
 * payload with one shared index.
 */
#region using

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
using System.ComponentModel;

#endregion

namespace EPATimpProtocol_V8
{
    public class CTIMP013Virtual_ReferenceBMA360 : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Values above 999 are lowered to 999 before validation, so 1500 is stored as 999.
        /// PropertyChanged is raised on every assignment while notifications are on, whether or not
        /// the value changed.
        /// </summary>
        public ushort BMA360_INPUT_CHANNEL { 
            get { return _TIMP013Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL; }
            set 
            {
                if (value != _TIMP013Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL)
                {
                    ushort nValidValue = value;
                    if (nValidValue > 999)
                        nValidValue = 999;
                    if (nValidValue < 0)
                        nValidValue = 0;
                    
                    if (IsValidBMA360_INPUT_CHANNEL(nValidValue))
                        _TIMP013Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL = nValidValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("BMA360_INPUT_CHANNEL");
            }
        }

        /// <summary>
        /// Uses the same 0 to 999 clamp as the input channel, so 1200 is stored as 999.
        /// </summary>
        public ushort BMA360_OUTPUT_CHANNEL { 
            get { return _TIMP013Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL; }
            set 
            {
                if (value != _TIMP013Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL)
                {
                    ushort nValidValue = value;
                    if (nValidValue > 999)
                        nValidValue = 999;
                    if (nValidValue < 0)
                        nValidValue = 0;
                    
                    if (IsValidBMA360_OUTPUT_CHANNEL(nValidValue))
                        _TIMP013Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL = nValidValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("BMA360_OUTPUT_CHANNEL");
            }
        }

        /// <summary>
        /// Clamped at 9999 instead of 999, so 12000 becomes 9999.
        /// </summary>
        public ushort BMA360_SPEAKER { 
            get { return _TIMP013Virtual_ReferenceBMA360.BMA360_SPEAKER; }
            set 
            {
                if (value != _TIMP013Virtual_ReferenceBMA360.BMA360_SPEAKER)
                {
                    ushort nValidValue = value;
                    if (nValidValue > 9999)
                        nValidValue = 9999;
                    if (nValidValue < 0)
                        nValidValue = 0;
                    
                    if (IsValidBMA360_SPEAKER(nValidValue))
                        _TIMP013Virtual_ReferenceBMA360.BMA360_SPEAKER = nValidValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("BMA360_SPEAKER");
            }
        }

        /// <summary>
        /// Values are clamped at 4294967040. ID has parameter number 0 and size 0, and it appears
        /// only in the prefixes built by GetEPAConfigString and GetEPAGroupConfigString. It is not
        /// written into the field lines or the command payload.
        /// </summary>
        public uint ID { 
            get { return _TIMP013Virtual_ReferenceBMA360.ID; }
            set 
            {
                if (value != _TIMP013Virtual_ReferenceBMA360.ID)
                {
                    uint nValidValue = value;
                    if (nValidValue > 4294967040)
                        nValidValue = 4294967040;
                    if (nValidValue < 0)
                        nValidValue = 0;
                    
                    if (IsValidID(nValidValue))
                        _TIMP013Virtual_ReferenceBMA360.ID = nValidValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// A null value, or one longer than 255 characters, is ignored and the previous label is
        /// kept.
        /// </summary>
        public string RmrLabel { 
            get { return _TIMP013Virtual_ReferenceBMA360.RmrLabel; }
            set 
            {
                if (value != _TIMP013Virtual_ReferenceBMA360.RmrLabel)
                {
                    string nValidValue = value;
                    
                    if (IsValidRmrLabel(nValidValue))
                        _TIMP013Virtual_ReferenceBMA360.RmrLabel = nValidValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Uses the same 255-character limit as RmrLabel and keeps the old value when that check
        /// fails.
        /// </summary>
        public string RmrType { 
            get { return _TIMP013Virtual_ReferenceBMA360.RmrType; }
            set 
            {
                if (value != _TIMP013Virtual_ReferenceBMA360.RmrType)
                {
                    string nValidValue = value;
                    
                    if (IsValidRmrType(nValidValue))
                        _TIMP013Virtual_ReferenceBMA360.RmrType = nValidValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Parameter Properties
        /// <summary>
        /// Parameter numbers 1 to 3 select the field in GetEPAMacroString and appear as the third
        /// number of each config line. The maximum sizes are the payload field widths, and they are
        /// added together in GetEPAPayloadLength.
        /// </summary>
        public static uint BMA360_INPUT_CHANNEL_ParameterNumber
        {
            get { return 1; }
        }
        
        public static uint BMA360_INPUT_CHANNEL_MaxParameterSize
        {
            get { return 5; }
        }
        
        public static uint BMA360_INPUT_CHANNEL_PropertyID
        {
            get { return 1732; }
        }

        public static uint BMA360_OUTPUT_CHANNEL_ParameterNumber
        {
            get { return 2; }
        }
        
        public static uint BMA360_OUTPUT_CHANNEL_MaxParameterSize
        {
            get { return 5; }
        }
        
        public static uint BMA360_OUTPUT_CHANNEL_PropertyID
        {
            get { return 1733; }
        }

        public static uint BMA360_SPEAKER_ParameterNumber
        {
            get { return 3; }
        }
        
        public static uint BMA360_SPEAKER_MaxParameterSize
        {
            get { return 5; }
        }
        
        public static uint BMA360_SPEAKER_PropertyID
        {
            get { return 1734; }
        }

        /// <summary>
        /// ID's size of 0 adds nothing to the payload length total.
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
        #endregion

        #region Constructors

        /// <summary>
        /// Replaces the null strings left by the struct default with empty ones. SetDefaultValues
        /// then sets all four numbers to 0. Those assignments match the current state and change
        /// nothing, but they still reach OnPropertyChanged.
        /// </summary>
        public CTIMP013Virtual_ReferenceBMA360()
        {
            _TIMP013Virtual_ReferenceBMA360.RmrLabel = string.Empty;
            _TIMP013Virtual_ReferenceBMA360.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults and then copies through the setters, so every value is clamped and
        /// validated again. A null argument throws when its properties are read.
        /// </summary>
        public CTIMP013Virtual_ReferenceBMA360(CTIMP013Virtual_ReferenceBMA360 timp013virtual_referencebma360)
            :this()
        {
            SetValues(timp013virtual_referencebma360); 
        }

        ~CTIMP013Virtual_ReferenceBMA360()
        {
        }
        #endregion

        #region Public Member Methods
        /// <summary>
        /// Sets both channels, the speaker and ID to 0, and both strings to empty. The parent's
        /// SetDefaultValues sets ID to 1 after calling this.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            BMA360_INPUT_CHANNEL = Convert.ToUInt16(0);
            BMA360_OUTPUT_CHANNEL = Convert.ToUInt16(0);
            BMA360_SPEAKER = Convert.ToUInt16(0);
            ID = Convert.ToUInt32(0);
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies field by field through the public setters. The source's notification flag and its
        /// event handlers are not copied.
        /// </summary>
        public void SetValues(CTIMP013Virtual_ReferenceBMA360 timp013virtual_referencebma360)
        {
            BMA360_INPUT_CHANNEL = timp013virtual_referencebma360.BMA360_INPUT_CHANNEL;
            BMA360_OUTPUT_CHANNEL = timp013virtual_referencebma360.BMA360_OUTPUT_CHANNEL;
            BMA360_SPEAKER = timp013virtual_referencebma360.BMA360_SPEAKER;
            ID = timp013virtual_referencebma360.ID;
            RmrLabel = timp013virtual_referencebma360.RmrLabel;
            RmrType = timp013virtual_referencebma360.RmrType;
        }

        /// <summary>
        /// All six backing fields must match. An object of another type, or null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013Virtual_ReferenceBMA360 && _TIMP013Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL == ((CTIMP013Virtual_ReferenceBMA360)other)._TIMP013Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL && _TIMP013Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL == ((CTIMP013Virtual_ReferenceBMA360)other)._TIMP013Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL && _TIMP013Virtual_ReferenceBMA360.BMA360_SPEAKER == ((CTIMP013Virtual_ReferenceBMA360)other)._TIMP013Virtual_ReferenceBMA360.BMA360_SPEAKER && _TIMP013Virtual_ReferenceBMA360.ID == ((CTIMP013Virtual_ReferenceBMA360)other)._TIMP013Virtual_ReferenceBMA360.ID && _TIMP013Virtual_ReferenceBMA360.RmrLabel == ((CTIMP013Virtual_ReferenceBMA360)other)._TIMP013Virtual_ReferenceBMA360.RmrLabel && _TIMP013Virtual_ReferenceBMA360.RmrType == ((CTIMP013Virtual_ReferenceBMA360)other)._TIMP013Virtual_ReferenceBMA360.RmrType;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true once any single field passes its check, trying them in declaration order.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidBMA360_INPUT_CHANNEL(_TIMP013Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL) || IsValidBMA360_OUTPUT_CHANNEL(_TIMP013Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL) || IsValidBMA360_SPEAKER(_TIMP013Virtual_ReferenceBMA360.BMA360_SPEAKER) || IsValidID(_TIMP013Virtual_ReferenceBMA360.ID) || IsValidRmrLabel(_TIMP013Virtual_ReferenceBMA360.RmrLabel) || IsValidRmrType(_TIMP013Virtual_ReferenceBMA360.RmrType);
        }

        /// <summary>
        /// Used when this block builds its own prefix. With ID 3 and input channel 12 the prefix is
        /// "4,3," and the first line is "4,3,4,1,12" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string baseString;
            baseString = string.Format("{0},{1},", sBlockId.ConstantValue, ID);
            GetEPAConfigString(baseString, ref configString);
        }

        /// <summary>
        /// Appends one CR LF–terminated line per field, in parameter order 1, 2, 3, and never
        /// overwrites existing output. Each line is the given prefix, this block's id 4, the
        /// parameter number and the current value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, sBlockId.ConstantValue, CTIMP013Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL_ParameterNumber, BMA360_INPUT_CHANNEL);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, sBlockId.ConstantValue, CTIMP013Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL_ParameterNumber, BMA360_OUTPUT_CHANNEL);

            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, sBlockId.ConstantValue, CTIMP013Virtual_ReferenceBMA360.BMA360_SPEAKER_ParameterNumber, BMA360_SPEAKER);
        }

        /// <summary>
        /// Overwrites the output instead of appending. With ID 3 it becomes "4,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", sBlockId.ConstantValue, ID);
        }

        /// <summary>
        /// Clears the output, then answers only for sub-block number 4 with parameter 1, 2 or 3.
        /// Any other combination leaves an empty string. The result is the received prefix, a comma
        /// and the value, so the parent's prefix "P,4,2," with output channel 5 gives "P,4,2,,5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case sBlockId.ConstantValue:

                    switch (parameterNumber)
                    {

                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, BMA360_INPUT_CHANNEL);
                            break;

                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, BMA360_OUTPUT_CHANNEL);
                            break;

                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, BMA360_SPEAKER);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds up the field widths: 5 + 5 + 5 + 0 gives "15".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLen = BMA360_INPUT_CHANNEL_MaxParameterSize + BMA360_OUTPUT_CHANNEL_MaxParameterSize + BMA360_SPEAKER_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLen);
        }

        /// <summary>
        /// Appends to the existing payload in parameter order. Each call passes the value, its
        /// field width of 5 and its count of decimal digits, so a speaker value of 42 passes 42, 5
        /// and 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(BMA360_INPUT_CHANNEL, CTIMP013Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL_MaxParameterSize, BMA360_INPUT_CHANNEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BMA360_OUTPUT_CHANNEL, CTIMP013Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL_MaxParameterSize, BMA360_OUTPUT_CHANNEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BMA360_SPEAKER, CTIMP013Virtual_ReferenceBMA360.BMA360_SPEAKER_MaxParameterSize, BMA360_SPEAKER.ToString().Length);
        }

        /// <summary>
        /// Reads the three fields from the start of the payload in the same order and widths that
        /// GetEPACommandPayload writes them. The index is passed by reference, so each read can
        /// continue from where the previous one stopped. Convert.ToUInt16 throws OverflowException
        /// for a number outside 0 to 65535. Numbers within that range but above a field's limit are
        /// clamped by the setters. ID and the two strings are not touched.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            BMA360_INPUT_CHANNEL = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013Virtual_ReferenceBMA360.BMA360_INPUT_CHANNEL_MaxParameterSize));
            BMA360_OUTPUT_CHANNEL = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013Virtual_ReferenceBMA360.BMA360_OUTPUT_CHANNEL_MaxParameterSize));
            BMA360_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013Virtual_ReferenceBMA360.BMA360_SPEAKER_MaxParameterSize));
        }

        /// <summary>
        /// Affects only this block. The parent's SetSendNotification calls it to keep the parent
        /// and this block in step.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Protected Member Methods
        /// <summary>
        /// Accepts 0 through 999 inclusive, the same limit the setter clamps to.
        /// </summary>
        protected bool IsValidBMA360_INPUT_CHANNEL(ushort bma360_input_channel)
        {
            bool value = true;

            if (bma360_input_channel < 0 || bma360_input_channel > 999)
            {
                value = false;
            }
            else
            {
                if ((bma360_input_channel % 1) != 0 && bma360_input_channel != 999)
                {
                    value = false;
                }
            }
            
            return value;
        }

        /// <summary>
        /// Accepts the same 0 to 999 range as the input channel.
        /// </summary>
        protected bool IsValidBMA360_OUTPUT_CHANNEL(ushort bma360_output_channel)
        {
            bool value = true;

            if (bma360_output_channel < 0 || bma360_output_channel > 999)
            {
                value = false;
            }
            else
            {
                if ((bma360_output_channel % 1) != 0 && bma360_output_channel != 999)
                {
                    value = false;
                }
            }
            
            return value;
        }

        /// <summary>
        /// Accepts 0 through 9999 inclusive.
        /// </summary>
        protected bool IsValidBMA360_SPEAKER(ushort bma360_speaker)
        {
            bool value = true;

            if (bma360_speaker < 0 || bma360_speaker > 9999)
            {
                value = false;
            }
            else
            {
                if ((bma360_speaker % 1) != 0 && bma360_speaker != 9999)
                {
                    value = false;
                }
            }
            
            return value;
        }

        /// <summary>
        /// Accepts 0 through 4294967040 inclusive.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool value = true;

            if (id < 0 || id > 4294967040)
            {
                value = false;
            }
            else
            {
                if ((id % 1) != 0 && id != 4294967040)
                {
                    value = false;
                }
            }
            
            return value;
        }

        /// <summary>
        /// Accepts an empty string or up to 255 characters, and rejects null. The RmrType check
        /// below uses the same limits.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool value = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                value = false;
            }
            
            return value;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool value = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                value = false;
            }
            
            return value;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled. The
        /// setters also check the flag before calling this.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
        #region Member Variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Block id 4. The parent matches this constant when passing on macro requests, and every
        /// config line carries it right after the prefix.
        /// </summary>
        public struct sBlockId
        {
            public const ushort ConstantValue = 4;
        }

        /// <summary>
        /// Backing store for the six properties. The struct default leaves the numbers at 0 and the
        /// strings null until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013Virtual_ReferenceBMA360
        {
            public ushort BMA360_INPUT_CHANNEL;
            public ushort BMA360_OUTPUT_CHANNEL;
            public ushort BMA360_SPEAKER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP013Virtual_ReferenceBMA360 _TIMP013Virtual_ReferenceBMA360;
        #endregion
    }
}
