/*
 * Stores the settings of one block: a gain, a mute value, upper and lower gain values, a label, a
 * numeric ID and two free text strings. It also converts them to and from several text formats.
 * Every write goes through a property setter, which clamps numbers, checks them with a matching
 * IsValid method and then raises PropertyChanged. This holds whether the value arrives directly,
 * through SetValues or from a parsed payload. Values are kept in one private struct. They leave
 * through the getters into comma-separated config lines, macro strings and a fixed-width command
 * payload, and SetEPACommandPayload must read the payload back in the same order it was written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;
using System.CodeDom.Compiler;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so bindings can follow every setter; the
    /// _SendNotification flag can mute those events.
    /// </summary>
    public class CTIMP018ProcessingLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Single value-type holder for all eight stored values; Equals compares these struct
        /// fields rather than going through the public properties.
        /// </summary>
        private STIMP018ProcessingLEVEL _TIMP018ProcessingLEVEL;
        /// <summary>
        /// Sequential layout with one-byte packing keeps the fields in declared order with no
        /// padding between them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018ProcessingLEVEL
        {
            public decimal TIMP018ProcessingLEVEL_LEVEL_GAIN;
            public byte TIMP018ProcessingLEVEL_LEVEL_MUTE;
            public decimal TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN;
            public string TIMP018ProcessingLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        public CTIMP018ProcessingLEVEL()
        {
            // The three strings are set to empty before SetDefaultValues runs, so the getters
            // return a non-null string from the start.
            _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP018ProcessingLEVEL.RmrLabel = string.Empty;
            _TIMP018ProcessingLEVEL.RmrType = string.Empty;


            // Defaults are applied through the public setters, so they pass the same clamping and
            // validation as any later write; gain starts at 0, max gain at 20 and min gain at -65.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first installs defaults, so any value from the source that the
        /// setters reject leaves the default in place rather than garbage.
        /// </summary>
        public CTIMP018ProcessingLEVEL(CTIMP018ProcessingLEVEL timp018processinglevel) : this()
        {
            // Copies through the setters, so the copy is re-clamped and re-validated, and one
            // PropertyChanged event fires per field.
            SetValues(timp018processinglevel);
        }

        ~CTIMP018ProcessingLEVEL()
        {
        }

        public decimal TIMP018ProcessingLEVEL_LEVEL_GAIN
        {
          get
          {
              return _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_GAIN;
          }
          // Clamps to -65..20 first, then requires a multiple of 0.5; for example 25 becomes 20
          // and is stored, while 3.2 fails the step check and the old gain stays.
          set
          {
              // An equal value skips the store, but the notification below still fires, so
              // assigning the current value still raises PropertyChanged.
              if (value != _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_GAIN)
              {
                  var val = value;
                  if (value < -65)
                      val = -65;
                  if (value > 20)
                      val = 20;
                  // A value that fails validation is dropped silently; the caller gets no error
                  // and the previous value remains.
                  if (IsValidTIMP018ProcessingLEVEL_LEVEL_GAIN(val))
                  {
                      _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_GAIN = val;
                  }
              }
              // Notification is outside the change check, so it is raised after every assignment,
              // whether the value was stored, rejected or unchanged.
              if (_SendNotification)
                  OnPropertyChanged("TIMP018ProcessingLEVEL_LEVEL_GAIN");
          }
        }
        
        public byte TIMP018ProcessingLEVEL_LEVEL_MUTE
        {
          get
          {
              return _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MUTE;
          }
          // Mute is held to 0..2; any byte above 2 is stored as 2, so writing 5 gives 2.
          set
          {
              if (value != _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MUTE)
              {
                  var val = value;
                  if (value < 0)
                      val = 0;
                  if (value > 2)
                      val = 2;
                  if (IsValidTIMP018ProcessingLEVEL_LEVEL_MUTE(val))
                  {
                      _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MUTE = val;
                  }
              }
              if (_SendNotification)
                  OnPropertyChanged("TIMP018ProcessingLEVEL_LEVEL_MUTE");
          }
        }
        
        /// <summary>
        /// Uses the same -65..20 clamp and 0.5 step rule as the gain property.
        /// </summary>
        public decimal TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN
        {
          get
          {
              return _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN;
          }
          set
          {
              if (value != _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN)
              {
                  var val = value;
                  if (value < -65)
                      val = -65;
                  if (value > 20)
                      val = 20;
                  if (IsValidTIMP018ProcessingLEVEL_LEVEL_MAX_GAIN(val))
                  {
                      _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN = val;
                  }
              }
              if (_SendNotification)
                  OnPropertyChanged("TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN");
          }
        }
        
        /// <summary>
        /// Uses the same -65..20 clamp and 0.5 step rule as the gain property.
        /// </summary>
        public decimal TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN
        {
          get
          {
              return _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN;
          }
          set
          {
              if (value != _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN)
              {
                  var val = value;
                  if (value < -65)
                      val = -65;
                  if (value > 20)
                      val = 20;
                  if (IsValidTIMP018ProcessingLEVEL_LEVEL_MIN_GAIN(val))
                  {
                      _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN = val;
                  }
              }
              if (_SendNotification)
                  OnPropertyChanged("TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN");
          }
        }
        
        public string TIMP018ProcessingLEVEL_LEVEL_LABEL
        {
          get
          {
              return _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL;
          }
          // Strings are not clamped; a null value or one longer than 129 characters is rejected
          // and the old label kept.
          set
          {
              if (value != _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL)
              {
                  var val = value;

                  if (IsValidTIMP018ProcessingLEVEL_LEVEL_LABEL(val))
                  {
                      _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL = val;
                  }
              }
              if (_SendNotification)
                  OnPropertyChanged("TIMP018ProcessingLEVEL_LEVEL_LABEL");
          }
        }
        

        public uint ID
        {
          get
          {
              return _TIMP018ProcessingLEVEL.ID;
          }
          // Values above 4294967040 are clamped down to 4294967040; for example uint.MaxValue is
          // stored as 4294967040.
          set
          {
              if (value != _TIMP018ProcessingLEVEL.ID)
              {
                  var val = value;
                  if (value < 0)
                      val = 0;
                  if (value > 4294967040u)
                      val = 4294967040u;
                  if (IsValidID(val))
                  {
                      _TIMP018ProcessingLEVEL.ID = val;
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
              return _TIMP018ProcessingLEVEL.RmrLabel;
          }
          // Accepts any non-null string up to 255 characters; anything else leaves the previous
          // text.
          set
          {
              if (value != _TIMP018ProcessingLEVEL.RmrLabel)
              {
                  var val = value;
                  if (IsValidRmrLabel(val))
                  {
                      _TIMP018ProcessingLEVEL.RmrLabel = val;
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
              return _TIMP018ProcessingLEVEL.RmrType;
          }
          // Accepts any non-null string up to 255 characters; anything else leaves the previous
          // text.
          set
          {
              if (value != _TIMP018ProcessingLEVEL.RmrType)
              {
                  var val = value;
                  if (IsValidRmrType(val))
                  {
                      _TIMP018ProcessingLEVEL.RmrType = val;
                  }
              }
              if (_SendNotification)
                  OnPropertyChanged("RmrType");
          }
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked both by each setter and again inside OnPropertyChanged; SetSendNotification is
        /// the only shown method that changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The parameter numbers 1, 2, 6, 7 and 8 of the five block fields match the literals used
        /// in GetEPAConfigString and the cases in GetEPAMacroString.
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_GAIN_ParameterNumber
        {
			get
			{
                return 1;
            }
        }

        /// <summary>
        /// Field widths used by the payload methods; the five block fields add up to 7+3+6+6+129 =
        /// 151 characters.
        /// </summary>
        public static uint TIMP018ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize
        {
			get
			{
                return 7;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_GAIN_PropertyID
        {
			get
			{
                return 1155;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_MUTE_ParameterNumber
        {
			get
			{
                return 2;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize
        {
			get
			{
                return 3;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_MUTE_PropertyID
        {
			get
			{
                return 1156;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
			get
			{
                return 6;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
			get
			{
                return 6;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
			get
			{
                return 1157;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
			get
			{
                return 7;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
			get
			{
                return 6;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
			get
			{
                return 1158;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_LABEL_ParameterNumber
        {
			get
			{
                return 8;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize
        {
			get
			{
                return 129;
            }
        }

        public static uint TIMP018ProcessingLEVEL_LEVEL_LABEL_PropertyID
        {
			get
			{
                return 1159;
            }
        }

        public static uint ID_ParameterNumber
        {
			get
			{
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
			get
			{
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
			get
			{
                return 5480;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
			get
			{
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
			get
			{
                return 0;
            }
        }

        public static uint RmrLabel_PropertyID
        {
			get
			{
                return 65538;
            }
        }

        public static uint RmrType_ParameterNumber
        {
			get
			{
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
			get
			{
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
			get
			{
                return 65539;
            }
        }

        /// <summary>
        /// Assigns through the setters, so with notifications on this raises eight PropertyChanged
        /// events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018ProcessingLEVEL_LEVEL_GAIN = 0.0M;
            TIMP018ProcessingLEVEL_LEVEL_MUTE = 0;
            TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP018ProcessingLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// The source must not be null, since its getters are read directly; each value is then
        /// re-validated by this object's setters.
        /// </summary>
        public void SetValues(CTIMP018ProcessingLEVEL timp018processinglevel)
        {
            TIMP018ProcessingLEVEL_LEVEL_GAIN = timp018processinglevel.TIMP018ProcessingLEVEL_LEVEL_GAIN;
            TIMP018ProcessingLEVEL_LEVEL_MUTE = timp018processinglevel.TIMP018ProcessingLEVEL_LEVEL_MUTE;
            TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN = timp018processinglevel.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN;
            TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN = timp018processinglevel.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN;
            TIMP018ProcessingLEVEL_LEVEL_LABEL = timp018processinglevel.TIMP018ProcessingLEVEL_LEVEL_LABEL;
            ID = timp018processinglevel.ID;
            RmrLabel = timp018processinglevel.RmrLabel;
            RmrType = timp018processinglevel.RmrType;
        }

        /// <summary>
        /// Returns false for null or any other type; string fields compare by content, decimals by
        /// numeric value, so 20.0 equals 20.
        /// </summary>
        public override bool Equals(object other) 
        { 
            return other is CTIMP018ProcessingLEVEL &&
                _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_GAIN == ((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_GAIN &&
                _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MUTE == ((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MUTE &&
                _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN == ((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN &&
                _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN == ((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN &&
                _TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL == ((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL &&
                _TIMP018ProcessingLEVEL.ID == ((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.ID &&
                _TIMP018ProcessingLEVEL.RmrLabel == ((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.RmrLabel &&
                _TIMP018ProcessingLEVEL.RmrType == ((CTIMP018ProcessingLEVEL)other)._TIMP018ProcessingLEVEL.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return 
                IsValidTIMP018ProcessingLEVEL_LEVEL_GAIN(_TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_GAIN) || 
                IsValidTIMP018ProcessingLEVEL_LEVEL_MUTE(_TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MUTE) || 
                IsValidTIMP018ProcessingLEVEL_LEVEL_MAX_GAIN(_TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN) || 
                IsValidTIMP018ProcessingLEVEL_LEVEL_MIN_GAIN(_TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN) || 
                IsValidTIMP018ProcessingLEVEL_LEVEL_LABEL(_TIMP018ProcessingLEVEL.TIMP018ProcessingLEVEL_LEVEL_LABEL) || 
                IsValidID(_TIMP018ProcessingLEVEL.ID) || 
                IsValidRmrLabel(_TIMP018ProcessingLEVEL.RmrLabel) || 
                IsValidRmrType(_TIMP018ProcessingLEVEL.RmrType);
        }

        public virtual void GetEPAConfigString(
            ref string configString)
        {
            // Builds the shared prefix "1,ID,"; with ID 5 the prefix is "1,5,".
            string configBeginning = string.Format("{0},{1},", (System.UInt16)1, (ID));
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so a caller can gather several blocks into one string;
        /// configBeginning lets the caller choose the prefix.
        /// </summary>
        public virtual void GetEPAConfigString(
            string configBeginning,
            ref string configString)
        {
            // Each line is prefix, block 1, parameter number, value and CRLF; with ID 5 and gain
            // -3.5 the first line reads "1,5,1,1,-3.5". ID and the two free text strings are not
            // written.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)1, TIMP018ProcessingLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)2, TIMP018ProcessingLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)6, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)7, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (System.UInt16)1, (System.UInt16)8, TIMP018ProcessingLEVEL_LEVEL_LABEL);
            
        }

        /// <summary>
        /// Unlike GetEPAConfigString this overwrites configString, giving only "1,ID", for example
        /// "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(
            ref string configString)
        {		
            configString = string.Format("{0},{1}", (System.UInt16)1, ID);
        }        
        /// <summary>
        /// Returns "prefix,value" for one parameter of block 1; for example prefix "M", block 1 and
        /// parameter 7 give "M,-65.0" after defaults.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, 
                                              ref string macrostring)        
        {            
	        // Cleared first so every unmatched block or parameter number yields an empty string
	        // instead of leftover text.
	        macrostring = string.Empty;
            var configStringBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		    
            // Only block 1 with parameters 1, 2, 6, 7 or 8 produces output; any other combination
            // leaves macrostring empty.
            switch (subBlockNumber)
            {
                case 1:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingLEVEL_LEVEL_GAIN);
                            break;
                        case 2:
                            macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingLEVEL_LEVEL_MUTE);
                            break;
                        case 6:
                            macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN);
                            break;
                        case 7:
                            macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN);
                            break;
                        case 8:
                            macrostring = String.Format("{0},{1}", prefix, TIMP018ProcessingLEVEL_LEVEL_LABEL);
                            break;
                    }
                    break;
            }
            
        }
        /// <summary>
        /// Sums the MaxParameterSize values, giving "151"; this matches the fixed width written by
        /// GetEPACommandPayload because ID contributes 0.
        /// </summary>
        public virtual void GetEPAPayloadLength(
            ref string payloadLength)
        {
            uint totalPayloadLength = 0;
            totalPayloadLength += TIMP018ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize;
            totalPayloadLength += TIMP018ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize;
            totalPayloadLength += TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            totalPayloadLength += TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            totalPayloadLength += TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize;
            totalPayloadLength += ID_MaxParameterSize; 
            payloadLength = string.Format("{0}", totalPayloadLength);
        }

        /// <summary>
        /// Appends the five block fields in a fixed order of gain, mute, max gain, min gain and
        /// label; SetEPACommandPayload depends on this exact order and these widths.
        /// </summary>
        public virtual void GetEPACommandPayload(
            ref string payload)
        {
            // Each number is passed with its maximum width and the length of its current text
            // form; the exact encoding is left to C1Packet.
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingLEVEL_LEVEL_GAIN, TIMP018ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018ProcessingLEVEL_LEVEL_GAIN.ToString().Length); ;
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingLEVEL_LEVEL_MUTE, TIMP018ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP018ProcessingLEVEL_LEVEL_MUTE.ToString().Length); ;
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length); ;
            payload += C1Packet.ConvertNumberToString(TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length); ;
            // The label is padded with NUL characters to its MaxParameterSize, since the reader
            // expects exactly 129 characters in this position.
            payload += TIMP018ProcessingLEVEL_LEVEL_LABEL.PadRight((int)TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }
        
        /// <summary>
        /// Reads the fields in the same order and widths that GetEPACommandPayload writes them;
        /// changing one side without the other shifts every later field.
        /// </summary>
        public virtual void SetEPACommandPayload(
            string payload)
        {
            // One offset is shared by every read; the numeric reads take it by ref, and the label
            // read relies on it having moved past all four numbers.
            int offset = 0;
            TIMP018ProcessingLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018ProcessingLEVEL_LEVEL_GAIN_MaxParameterSize); ;
            // Convert.ToByte throws OverflowException for a number outside 0..255 before the
            // setter's clamp to 2 can apply.
            TIMP018ProcessingLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018ProcessingLEVEL_LEVEL_MUTE_MaxParameterSize)); ;
            TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018ProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize); ;
            TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP018ProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize); ;
            // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain;
            // Trim removes the NUL padding from both ends before the label setter checks it.
            TIMP018ProcessingLEVEL_LEVEL_LABEL = payload.Substring(offset, (int)TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0'); offset += (int)TIMP018ProcessingLEVEL_LEVEL_LABEL_MaxParameterSize;
        }
        
        /// <summary>
        /// Passing false stops all PropertyChanged events until it is called again with true;
        /// values are still stored normally meanwhile.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Works in thousandths so the 0.5 step test can use whole-number modulo. For example,
        /// -12.5 gives -12500, and -12500 % 500 = 0 is valid. For 3.2, the result is 3200 % 500 =
        /// 200, which is rejected.
        /// </summary>
        protected bool IsValidTIMP018ProcessingLEVEL_LEVEL_GAIN(decimal timp018processinglevel_level_gain)
        {
            var valid = true;

            // The range test runs first, so out-of-range values fail even if they sit on a 0.5
            // step.
            if (Convert.ToInt64(timp018processinglevel_level_gain * 1000) < Convert.ToInt64(-65.0M * 1000) || Convert.ToInt64(timp018processinglevel_level_gain * 1000) > Convert.ToInt64(20.0M * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp018processinglevel_level_gain * 1000) % Convert.ToInt64(0.5M * 1000)) != 0
                    && (timp018processinglevel_level_gain != 20.0M))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts any byte from 0 to 2; since byte is unsigned, only the upper bound can reject a
        /// value.
        /// </summary>
        protected bool IsValidTIMP018ProcessingLEVEL_LEVEL_MUTE(byte timp018processinglevel_level_mute)
        {
            var valid = true;

            if (timp018processinglevel_level_mute < 0 || timp018processinglevel_level_mute > 2)
            {
                valid = false;
            }else if (((timp018processinglevel_level_mute % 1) != 0)
                    && timp018processinglevel_level_mute != 2)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Uses the same -65..20 range and 0.5 step test as the gain check, in thousandths.
        /// </summary>
        protected bool IsValidTIMP018ProcessingLEVEL_LEVEL_MAX_GAIN(decimal timp018processinglevel_level_max_gain)
        {
            var valid = true;

            if (Convert.ToInt64(timp018processinglevel_level_max_gain * 1000) < Convert.ToInt64(-65.0M * 1000) || Convert.ToInt64(timp018processinglevel_level_max_gain * 1000) > Convert.ToInt64(20.0M * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp018processinglevel_level_max_gain * 1000) % Convert.ToInt64(0.5M * 1000)) != 0
                    && (timp018processinglevel_level_max_gain != 20.0M))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Uses the same -65..20 range and 0.5 step test as the gain check, in thousandths.
        /// </summary>
        protected bool IsValidTIMP018ProcessingLEVEL_LEVEL_MIN_GAIN(decimal timp018processinglevel_level_min_gain)
        {
            var valid = true;

            if (Convert.ToInt64(timp018processinglevel_level_min_gain * 1000) < Convert.ToInt64(-65.0M * 1000) || Convert.ToInt64(timp018processinglevel_level_min_gain * 1000) > Convert.ToInt64(20.0M * 1000))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(timp018processinglevel_level_min_gain * 1000) % Convert.ToInt64(0.5M * 1000)) != 0
                    && (timp018processinglevel_level_min_gain != 20.0M))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Limits the label to 129 characters, the same width GetEPACommandPayload pads it to, so a
        /// stored label always fits its payload field.
        /// </summary>
        protected bool IsValidTIMP018ProcessingLEVEL_LEVEL_LABEL(string timp018processinglevel_level_label)
        {
            var valid = true;

            if (timp018processinglevel_level_label == null || timp018processinglevel_level_label.Length < 0 || timp018processinglevel_level_label.Length > 129)
            {
                valid = false;
            }

            return valid;
        }


        /// <summary>
        /// Accepts 0 through 4294967040, the same ceiling the ID setter clamps to, so a clamped
        /// value always passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            var valid = true;

            if (id < 0 || id > 4294967040u)
            {
                valid = false;
            }
            else if (((id % 1) != 0)
                    && id != 4294967040u)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Null is rejected here, which is why the setter never stores a null RmrLabel.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            var valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Null is rejected here, which is why the setter never stores a null RmrType.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            var valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }

            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled; the name
        /// passed is the property name as written in each setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
