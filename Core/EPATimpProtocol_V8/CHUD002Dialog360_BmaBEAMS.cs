/*
 * Holds one set of ten numeric beam settings plus an ID and two short strings, keeps every number
 * inside a fixed range, and renders the numbers as text lines and fixed-width payload strings. All
 * values sit in one private packed struct; each property setter clamps the incoming value to its
 * range, runs the matching IsValid* check, stores the value only if that check passes, and then
 * raises PropertyChanged unless notifications were switched off with SetSendNotification. The
 * constructor blanks the two strings and applies SetDefaultValues, and the copy constructor does
 * the same before copying another instance through the setters. GetEPAConfigString and
 * GetEPAMacroString address each setting by sub-block 2 and its parameter number 1 to 10, while
 * GetEPACommandPayload writes the ten settings in a fixed order and width that
 * SetEPACommandPayload reads back in that same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Bindable holder for the beam settings: every public property reads from and writes to the
    /// private struct _HUD002Dialog360_BmaBEAMS, and the property setters are the one place where
    /// range clamping and change notification happen.
    /// </summary>
    public class CHUD002Dialog360_BmaBEAMS : INotifyPropertyChanged
    {
        #region Protected Member Variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so every property setter raises PropertyChanged until
        /// SetSendNotification(false) is called; OnPropertyChanged tests it as well, so the flag
        /// silences all events raised by this class.
        /// </summary>
        protected Boolean _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds an instance whose values are the defaults from SetDefaultValues rather than the
        /// struct's zero and null values.
        /// </summary>
        public CHUD002Dialog360_BmaBEAMS()
        {
            // The fresh struct holds null strings; these writes go straight into the struct,
            // bypassing the setters, so both strings are already empty before SetDefaultValues
            // runs.
            _HUD002Dialog360_BmaBEAMS.RmrLabel = string.Empty;
            _HUD002Dialog360_BmaBEAMS.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that derived class's own constructor body has run.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() first applies the defaults, then SetValues overwrites every
        /// field with the source's values, so the copy ends up equal to the source under Equals.
        /// </summary>
        public CHUD002Dialog360_BmaBEAMS(CHUD002Dialog360_BmaBEAMS hud002dialog360_bmabeams)
            : this()
        {
            // Goes through the public setters, so values are clamped and validated again and
            // PropertyChanged is raised for each one; a null argument throws
            // NullReferenceException on its first property read.
            SetValues(hud002dialog360_bmabeams);
        }
        ~CHUD002Dialog360_BmaBEAMS() { }
        #endregion

        #region Destructors
        #endregion

        #region Public Methods
        /// <summary>
        /// Resets all thirteen values through their setters, so each default is clamped and
        /// validated like any other input and each raises PropertyChanged. Every default lies
        /// inside its setter's range, so each one is stored as written.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN = 101; 
            HUD002Dialog360_BmaBEAMS_BEAMS_SIZE = 6; 
            HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT = 10;
            // On a fresh instance the struct already holds 0 here, so the setter skips the store
            // and only raises PropertyChanged; on later calls it puts a changed rotation back to
            // 0. The same holds for the other zero defaults below.
            HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION = 0; 
            HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS = 0; 
            HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS = 0; 
            HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER = 0; 
            // -100.0m is the lower bound of this setting's range, and its one decimal place is
            // kept when the value is formatted into config and payload text as "-100.0".
            HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN = -100.0m; 
            HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY = 5; 
            HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME = 500; 
            ID = 0;
            // The constructor has already set both strings to empty, so on a fresh instance these
            // two lines only raise PropertyChanged.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all thirteen values from the given instance through the setters, in the same
        /// order as SetDefaultValues; ID and both strings are copied even though the payload
        /// methods leave them out.
        /// </summary>
        public void SetValues(CHUD002Dialog360_BmaBEAMS hud002dialog360_bmabeams)
        {
            HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN;
            HUD002Dialog360_BmaBEAMS_BEAMS_SIZE = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_SIZE;
            HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT;
            HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION;
            HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS;
            HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS;
            HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER;
            HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN;
            HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY;
            HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME = hud002dialog360_bmabeams.HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME;
            ID = hud002dialog360_bmabeams.ID;
            RmrLabel = hud002dialog360_bmabeams.RmrLabel;
            RmrType = hud002dialog360_bmabeams.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all thirteen stored values match; anything that is not a
        /// CHUD002Dialog360_BmaBEAMS, including null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CHUD002Dialog360_BmaBEAMS))
            {
                return false;
            }

            // Reads the other instance's private struct directly, which C# allows within the same
            // class. Decimal == compares numerically, so a height of 10m equals 10.00m, and the
            // strings are compared by content with ==.
            return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN && _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SIZE == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SIZE && _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT && _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION && _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS && _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS && _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER && _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN && _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY && _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME && _HUD002Dialog360_BmaBEAMS.ID == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.ID && _HUD002Dialog360_BmaBEAMS.RmrLabel == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.RmrLabel && _HUD002Dialog360_BmaBEAMS.RmrType == ((CHUD002Dialog360_BmaBEAMS)other)._HUD002Dialog360_BmaBEAMS.RmrType;
        }
        public override int GetHashCode() { return base.GetHashCode(); }

        #region IsValid, GetEPAConfigString, GetEPAMacroString, GetEPAPayloadLength, GetEPACommandPayload, SetEPACommandPayload
        public virtual bool IsValid()
        {
            return
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_PATTERN(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN) ||
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_SIZE(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SIZE) ||
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT) ||
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_ROTATION(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION) ||
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS) ||
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS) ||
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER) ||
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN) ||
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY) ||
                        IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME(_HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME) ||
                        IsValidID(_HUD002Dialog360_BmaBEAMS.ID) ||
                        IsValidRmrLabel(_HUD002Dialog360_BmaBEAMS.RmrLabel) ||
                        IsValidRmrType(_HUD002Dialog360_BmaBEAMS.RmrType) ||
                        false;
        }
        /// <summary>
        /// Builds the "2,{ID}," prefix and hands it to the overload below, which appends one line
        /// per setting. For example, with ID 7 each line starts "2,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The leading 2 is a fixed value and ID is formatted in decimal; the trailing comma is
            // needed because the overload writes the next number straight after the prefix.
            string configBeginning = string.Format("{0},{1},", (ushort)2, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends ten lines, one per setting in parameter order 1 to 10, each "prefix, sub-block
        /// 2, parameter number, value" followed by CRLF. It uses += rather than =, so text already
        /// in configString is kept and these lines are added after it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // With prefix "2,7," and the default pattern of 101 this appends "2,7,2,1,101\r\n";
            // the third number matches HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN_ParameterNumber.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, HUD002Dialog360_BmaBEAMS_BEAMS_SIZE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)4, HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)5, HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)6, HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)7, HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER);
            // Decimals print with the scale they were stored with and the current culture's
            // decimal separator, so the default gives "-100.0" while a value clamped to -12.000m
            // prints as "-12.000".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)8, HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)9, HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)10, HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME);

        }

        /// <summary>
        /// Unlike GetEPAConfigString this replaces configString instead of appending, and gives
        /// just "2,{ID}" with no trailing comma, for example "2,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }
    
        /// <summary>
        /// Returns one setting as "{prefix},{value}" when subBlockNumber and parameterNumber name
        /// it, using the same numbering as the config lines. With prefix "M", sub-block 2 and
        /// parameter 3 at the default height, the result is "M,10".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block or parameter number that matches no case below
            // leaves the caller with an empty string rather than its old text.
            macrostring = string.Empty;
            string eParamString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 2 is recognised, the same sub-block written into every config line.
            if(subBlockNumber == 2)
            {
                switch(parameterNumber)
                {
                    case(1):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN);
                    break;  
                    case(2):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_SIZE);
                    break;  
                    case(3):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT);
                    break;  
                    case(4):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION);
                    break;  
                    case(5):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS);
                    break;  
                    case(6):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS);
                    break;  
                    case(7):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER);
                    break;  
                    case(8):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN);
                    break;  
                    case(9):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY);
                    break;  
                    case(10):
                    macrostring = string.Format("{0},{1}",prefix, HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME);
                    break;  
                    // Parameter numbers outside 1 to 10, including 0, which ID and the strings
                    // report as their parameter number, leave macrostring empty.
                    default:
                    break;
                }
            } 
        }
    
        /// <summary>
        /// Adds up the MaxParameterSize width of each payload field and returns the total as
        /// decimal text. With the widths in this class that is 10+10+10+10+5+5+5+8+5+5+0, so
        /// payloadLength becomes "73".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint len = 0;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN_MaxParameterSize;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_SIZE_MaxParameterSize;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT_MaxParameterSize;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION_MaxParameterSize;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS_MaxParameterSize;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS_MaxParameterSize;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER_MaxParameterSize;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY_MaxParameterSize;
            len += HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME_MaxParameterSize;
            // ID_MaxParameterSize is 0, so ID adds nothing to the total, which matches
            // GetEPACommandPayload writing no ID field.
            len += ID_MaxParameterSize;
             
            payloadLength = string.Format("{0}",len);
        }
    

        /// <summary>
        /// Appends the ten settings to payload in parameter order 1 to 10, each converted by
        /// C1Packet.ConvertNumberToString with its MaxParameterSize as the field width. ID and the
        /// two strings are not written, and payload is appended to, not replaced.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {            
            
            // The third argument is the length of the value's current text, so the default pattern
            // 101 passes 3 alongside its field width of 10.
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN, HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_SIZE, HUD002Dialog360_BmaBEAMS_BEAMS_SIZE_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_SIZE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT, HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION, HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS, HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS, HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER, HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER.ToString().Length);
            // OFF_ATTEN has a width of 8; its default text "-100.0" is 6 characters long, so 6 is
            // passed as the length.
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN, HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY, HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME, HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME_MaxParameterSize, HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME.ToString().Length);


        }

        /// <summary>
        /// Reads the ten settings back out of payload in the same order and with the same widths as
        /// GetEPACommandPayload writes them, so changing the order or a MaxParameterSize on one
        /// side requires the same change on the other.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The same index variable is passed by reference to every read, starting at the first
            // character, so each field is taken from the position the previous read left.
            int index = 0;
            
            // System.Convert.ToUInt16 throws OverflowException for numbers outside 0 to 65535; a
            // value in that range then goes through the setter, which clamps it to 0 to 10000.
            HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN =  System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN_MaxParameterSize));
            HUD002Dialog360_BmaBEAMS_BEAMS_SIZE =  System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD002Dialog360_BmaBEAMS_BEAMS_SIZE_MaxParameterSize));
            // Height and OFF_ATTEN (below) are assigned without a Convert call, relying on the
            // returned number converting to decimal directly; they still pass through the setters'
            // clamping.
            HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT = C1Packet.ConvertStringToNumber(payload,ref index, HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT_MaxParameterSize);
            // Convert.ToInt16 accepts -32768 to 32767 and throws outside it; the setter then
            // clamps the result to -180 to 180.
            HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION =  System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION_MaxParameterSize));
            // Convert.ToByte throws for anything outside 0 to 255, which happens before the
            // setter's narrower 0 to 2 clamp is reached.
            HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS =  System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS_MaxParameterSize));
            HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS =  System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS_MaxParameterSize));
            HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER =  System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER_MaxParameterSize));
            HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload,ref index, HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize);
            HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY =  System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY_MaxParameterSize));
            HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME =  System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME_MaxParameterSize));

        }


        #endregion

        #region SetSendNotifications
        /// <summary>
        /// Switches PropertyChanged on or off for every setter; calling it with no argument
        /// switches notifications back on. Turning it off before SetValues or SetEPACommandPayload
        /// silences all thirteen or ten events those calls would raise.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            this._SendNotification = send;
        }
        #endregion

        #endregion

        #region Protected methods
        #endregion

        #region Public Static Methods
        #endregion

        #region Protected Static Methods
        #endregion

        #region Private Methods
        #endregion

        #region Private Static Methods
        #endregion

        #region Public Member Variables
        #endregion

        #region Private Member Variables
        /// <summary>
        /// The single store for all values; the properties below are its only readers and writers
        /// apart from the direct string writes in the constructor and the cross-instance reads in
        /// Equals.
        /// </summary>
        private SHUD002Dialog360_BmaBEAMS _HUD002Dialog360_BmaBEAMS;
        #endregion

        #region Private Structures

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in the order declared with no padding
        /// between them, and CharSet.Auto governs how the two strings would be marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD002Dialog360_BmaBEAMS
        {
            public ushort HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN; 
            public byte HUD002Dialog360_BmaBEAMS_BEAMS_SIZE; 
            /// <summary>
            /// Height and OFF_ATTEN are decimal so that values such as 12.34 or -50.5 are held
            /// exactly for the step checks in their validators.
            /// </summary>
            public decimal HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT; 
            public short HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION; 
            public byte HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS; 
            public byte HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS; 
            public byte HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER; 
            public decimal HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN; 
            public byte HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY; 
            public ushort HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME; 
            public uint ID;
            /// <summary>
            /// Strings in a default struct are null; the constructor replaces both with empty
            /// strings before anything reads them.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }

        #endregion

        #region IsValid* methods

        /// <summary>
        /// Accepts patterns from 0 to 10000.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_PATTERN(ushort hud002dialog360_bmabeams_beams_pattern)
        {
            bool isValid = true;

            if (hud002dialog360_bmabeams_beams_pattern < 0 || hud002dialog360_bmabeams_beams_pattern > 10000)		// Value out of range
            {
                isValid = false;
            }
            else if (hud002dialog360_bmabeams_beams_pattern % 1 != 0 && hud002dialog360_bmabeams_beams_pattern != 10000) 	// Value must increment by 1.
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_SIZE(byte hud002dialog360_bmabeams_beams_size)
        {
            bool isValid = true;

            // Accepts sizes from 1 to 12, so 0 or 13 fails.
            if (hud002dialog360_bmabeams_beams_size < 1 || hud002dialog360_bmabeams_beams_size > 12)		// Value out of range
            {
                isValid = false;
            }
            else if ((hud002dialog360_bmabeams_beams_size - 1) % 1 != 0 && hud002dialog360_bmabeams_beams_size != 12) 	// Value must increment by 1.
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts heights from 7.00 to 20.00 that fall on a 0.01 grid, working in whole
        /// thousandths to avoid comparing decimal fractions.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT(decimal hud002dialog360_bmabeams_beams_height)
        {
            bool isValid = true;

            // The value is multiplied by 1000 and converted to a whole number, so 7.5 becomes 7500
            // and is compared with 7000 and 20000, and 6.999 (6999) fails.
            if (Convert.ToInt64((hud002dialog360_bmabeams_beams_height) * 1000) < Convert.ToInt64(7.0 * 1000) || Convert.ToInt64((hud002dialog360_bmabeams_beams_height) * 1000) > Convert.ToInt64(20.0 * 1000))		// Value out of range
            {
                isValid = false;
            }
            else if (Convert.ToInt64((hud002dialog360_bmabeams_beams_height) * 1000) % Convert.ToInt64(0.01 * 1000) != 0 && hud002dialog360_bmabeams_beams_height != 20.000m) 	// Value must increment by 0.01.
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts rotations from -180 to 180.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_ROTATION(short hud002dialog360_bmabeams_beams_rotation)
        {
            bool isValid = true;

            if (hud002dialog360_bmabeams_beams_rotation < -180 || hud002dialog360_bmabeams_beams_rotation > 180)		// Value out of range
            {
                isValid = false;
            }
            else if ((hud002dialog360_bmabeams_beams_rotation - -180) % 1 != 0 && hud002dialog360_bmabeams_beams_rotation != 180) 	// Value must increment by 1.
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts only 0, 1 or 2; the LOW_PASS and HUM_FILTER validators below apply the same
        /// range.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS(byte hud002dialog360_bmabeams_beams_high_pass)
        {
            bool isValid = true;

            if (hud002dialog360_bmabeams_beams_high_pass < 0 || hud002dialog360_bmabeams_beams_high_pass > 2)		// Value out of range
            {
                isValid = false;
            }
            else if (hud002dialog360_bmabeams_beams_high_pass % 1 != 0 && hud002dialog360_bmabeams_beams_high_pass != 2) 	// Value must increment by 1.
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS(byte hud002dialog360_bmabeams_beams_low_pass)
        {
            bool isValid = true;

            if (hud002dialog360_bmabeams_beams_low_pass < 0 || hud002dialog360_bmabeams_beams_low_pass > 2)		// Value out of range
            {
                isValid = false;
            }
            else if (hud002dialog360_bmabeams_beams_low_pass % 1 != 0 && hud002dialog360_bmabeams_beams_low_pass != 2) 	// Value must increment by 1.
            {
                isValid = false;
            }

            return isValid;
        }

        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER(byte hud002dialog360_bmabeams_beams_hum_filter)
        {
            bool isValid = true;

            if (hud002dialog360_bmabeams_beams_hum_filter < 0 || hud002dialog360_bmabeams_beams_hum_filter > 2)		// Value out of range
            {
                isValid = false;
            }
            else if (hud002dialog360_bmabeams_beams_hum_filter % 1 != 0 && hud002dialog360_bmabeams_beams_hum_filter != 2) 	// Value must increment by 1.
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts values from -100.0 to -12.0 on a 0.5 grid, again compared in whole thousandths.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN(decimal hud002dialog360_bmabeams_beams_off_atten)
        {
            bool isValid = true;

            // -100.0 becomes -100000 and -12.0 becomes -12000, so -11.5 (-11500) is out of range
            // and -100.5 (-100500) is too.
            if (Convert.ToInt64((hud002dialog360_bmabeams_beams_off_atten) * 1000) < Convert.ToInt64(-100.0 * 1000) || Convert.ToInt64((hud002dialog360_bmabeams_beams_off_atten) * 1000) > Convert.ToInt64(-12.0 * 1000))		// Value out of range
            {
                isValid = false;
            }
            else if (Convert.ToInt64((hud002dialog360_bmabeams_beams_off_atten) * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && hud002dialog360_bmabeams_beams_off_atten != -12.000m) 	// Value must increment by 0.5.
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts sensitivities from 1 to 10.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY(byte hud002dialog360_bmabeams_beams_sensitivity)
        {
            bool isValid = true;

            if (hud002dialog360_bmabeams_beams_sensitivity < 1 || hud002dialog360_bmabeams_beams_sensitivity > 10)		// Value out of range
            {
                isValid = false;
            }
            else if ((hud002dialog360_bmabeams_beams_sensitivity - 1) % 1 != 0 && hud002dialog360_bmabeams_beams_sensitivity != 10) 	// Value must increment by 1.
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts hold times from 10 to 2000.
        /// </summary>
        protected bool IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME(ushort hud002dialog360_bmabeams_beams_hold_time)
        {
            bool isValid = true;

            if (hud002dialog360_bmabeams_beams_hold_time < 10 || hud002dialog360_bmabeams_beams_hold_time > 2000)		// Value out of range
            {
                isValid = false;
            }
            else if ((hud002dialog360_bmabeams_beams_hold_time - 10) % 1 != 0 && hud002dialog360_bmabeams_beams_hold_time != 2000) 	// Value must increment by 1.
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts IDs up to 4294967040, so the top values of uint, such as 4294967295, fail.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)		// Value out of range
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040) 	// Value must increment by 1.
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters; an empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: null and strings over 255 characters are rejected, and
        /// empty is accepted.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion
        #region "INotify Events"
        /// <summary>
        /// Raised by every property setter with the property's name, unless _SendNotification is
        /// false.
        /// </summary>
        public virtual event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name only when there is at least one subscriber and
        /// notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                // Tested here as well as in the setters, so a derived class calling
                // OnPropertyChanged directly is also silenced by SetSendNotification(false).
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion

        #region Properties
        #region HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN
        /// <summary>
        /// The setters in this class follow one pattern: if the value differs from the stored one,
        /// clamp it to the range, check it with the matching IsValid* method, and store it only if
        /// that check passes. Here the range is 0 to 10000.
        /// </summary>
        public ushort HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN;
            }
            set
            {
                // An equal value skips the clamp and the store entirely, but the notification
                // below is still raised.
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN)
                {
                    ushort test = value;
            
                    // An input of 12000 is lowered to 10000 and stored as 10000, so an
                    // out-of-range input is silently replaced by the nearest bound instead of
                    // being rejected.
                    if (test > 10000)
                    {
                        test = 10000;
                    }
                     
                    if (test < 0)
                    {
                        test = 0;
                    }
                   
                    // A value that fails here is dropped and the old value stays; for the integer
                    // settings the clamp above already keeps the value inside the checked range.
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_PATTERN(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN = test;
                    }
                }


                // Raised whenever notifications are on, whether the value changed, was clamped, or
                // was rejected, so subscribers see an event on every assignment.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN");
                }

            }
        }
        /// <summary>
        /// Matches the parameter number used in config lines and in GetEPAMacroString; the settings
        /// are numbered 1 to 10 in payload order.
        /// </summary>
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN_ParameterNumber
        {
            get { return 1; }
        }
    
        /// <summary>
        /// Width given to C1Packet for this field when the payload is written and read, and one
        /// term of the 73 returned by GetEPAPayloadLength.
        /// </summary>
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN_MaxParameterSize
        {
            get { return 10; }
        }
    
        /// <summary>
        /// Fixed identifier for this property; the ten settings use 4321 to 4330 in parameter
        /// order.
        /// </summary>
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_PATTERN_PropertyID
        {
            get { return 4321; }
        }
        #endregion

        #region HUD002Dialog360_BmaBEAMS_BEAMS_SIZE
        /// <summary>
        /// Range 1 to 12: assigning 0 stores 1 and assigning 20 stores 12.
        /// </summary>
        public byte HUD002Dialog360_BmaBEAMS_BEAMS_SIZE
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SIZE;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SIZE)
                {
                    byte test = value;
            
                    if (test > 12)
                    {
                        test = 12;
                    }
                     
                    if (test < 1)
                    {
                        test = 1;
                    }
                   
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_SIZE(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SIZE = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_SIZE");
                }

            }
        }
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_SIZE_ParameterNumber
        {
            get { return 2; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_SIZE_MaxParameterSize
        {
            get { return 10; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_SIZE_PropertyID
        {
            get { return 4322; }
        }
        #endregion

        #region HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT
        /// <summary>
        /// Range 7.000 to 20.000: assigning 25.5 stores 20.000m, and assigning 3 stores 7.000m. An
        /// in-range value off the 0.01 grid, such as 7.005, fails the validator, so the old height
        /// is kept while PropertyChanged is still raised.
        /// </summary>
        public decimal HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT)
                {
                    decimal test = value;
            
                    if (test > 20.000m)
                    {
                        test = 20.000m;
                    }
                     
                    if (test < 7.000m)
                    {
                        test = 7.000m;
                    }
                   
                    // Only the 0.01 step can fail here, since the clamp has already brought the
                    // value inside 7.000 to 20.000.
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT");
                }

            }
        }
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT_ParameterNumber
        {
            get { return 3; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT_MaxParameterSize
        {
            get { return 10; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HEIGHT_PropertyID
        {
            get { return 4323; }
        }
        #endregion

        #region HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION
        /// <summary>
        /// Range -180 to 180: assigning -200 stores -180 and assigning 270 stores 180.
        /// </summary>
        public short HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION)
                {
                    short test = value;
            
                    if (test > 180)
                    {
                        test = 180;
                    }
                     
                    if (test < -180)
                    {
                        test = -180;
                    }
                   
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_ROTATION(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION");
                }

            }
        }
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION_ParameterNumber
        {
            get { return 4; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION_MaxParameterSize
        {
            get { return 10; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_ROTATION_PropertyID
        {
            get { return 4324; }
        }
        #endregion

        #region HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS
        /// <summary>
        /// Range 0 to 2: assigning 3 or any larger byte stores 2.
        /// </summary>
        public byte HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS)
                {
                    byte test = value;
            
                    if (test > 2)
                    {
                        test = 2;
                    }
                     
                    if (test < 0)
                    {
                        test = 0;
                    }
                   
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS");
                }

            }
        }
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS_ParameterNumber
        {
            get { return 5; }
        }
    
        /// <summary>
        /// The three filter settings, sensitivity and hold time use a width of 5, against 10 for
        /// the first four settings and 8 for OFF_ATTEN.
        /// </summary>
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS_MaxParameterSize
        {
            get { return 5; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HIGH_PASS_PropertyID
        {
            get { return 4325; }
        }
        #endregion

        #region HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS
        /// <summary>
        /// Range 0 to 2, handled the same way as HIGH_PASS: any byte above 2 is stored as 2.
        /// </summary>
        public byte HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS)
                {
                    byte test = value;
            
                    if (test > 2)
                    {
                        test = 2;
                    }
                     
                    if (test < 0)
                    {
                        test = 0;
                    }
                   
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS");
                }

            }
        }
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS_ParameterNumber
        {
            get { return 6; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS_MaxParameterSize
        {
            get { return 5; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_LOW_PASS_PropertyID
        {
            get { return 4326; }
        }
        #endregion

        #region HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER
        /// <summary>
        /// Range 0 to 2, handled the same way as HIGH_PASS and LOW_PASS.
        /// </summary>
        public byte HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER)
                {
                    byte test = value;
            
                    if (test > 2)
                    {
                        test = 2;
                    }
                     
                    if (test < 0)
                    {
                        test = 0;
                    }
                   
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER");
                }

            }
        }
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER_ParameterNumber
        {
            get { return 7; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER_MaxParameterSize
        {
            get { return 5; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HUM_FILTER_PropertyID
        {
            get { return 4327; }
        }
        #endregion

        #region HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN
        /// <summary>
        /// Range -100.000 to -12.000, where the upper bound is the value nearest zero: assigning -5
        /// or any positive number stores -12.000m, and assigning -150 stores -100.000m. An in-range
        /// value off the 0.5 grid, such as -50.25, is rejected and the old value is kept.
        /// </summary>
        public decimal HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN)
                {
                    decimal test = value;
            
                    if (test > -12.000m)
                    {
                        test = -12.000m;
                    }
                     
                    if (test < -100.000m)
                    {
                        test = -100.000m;
                    }
                   
                    // Only the 0.5 step can fail here; after clamping, the value always lies
                    // inside the validator's range.
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN");
                }

            }
        }
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN_ParameterNumber
        {
            get { return 8; }
        }
    
        /// <summary>
        /// OFF_ATTEN gets a field width of 8, wide enough for the six-character default text
        /// "-100.0".
        /// </summary>
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN_MaxParameterSize
        {
            get { return 8; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_OFF_ATTEN_PropertyID
        {
            get { return 4328; }
        }
        #endregion

        #region HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY
        /// <summary>
        /// Range 1 to 10: assigning 0 stores 1 and assigning 50 stores 10.
        /// </summary>
        public byte HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY)
                {
                    byte test = value;
            
                    if (test > 10)
                    {
                        test = 10;
                    }
                     
                    if (test < 1)
                    {
                        test = 1;
                    }
                   
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY");
                }

            }
        }
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY_ParameterNumber
        {
            get { return 9; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY_MaxParameterSize
        {
            get { return 5; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_SENSITIVITY_PropertyID
        {
            get { return 4329; }
        }
        #endregion

        #region HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME
        /// <summary>
        /// Range 10 to 2000: assigning 5 stores 10 and assigning 5000 stores 2000.
        /// </summary>
        public ushort HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME)
                {
                    ushort test = value;
            
                    if (test > 2000)
                    {
                        test = 2000;
                    }
                     
                    if (test < 10)
                    {
                        test = 10;
                    }
                   
                    if (IsValidHUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME");
                }

            }
        }
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME_ParameterNumber
        {
            get { return 10; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME_MaxParameterSize
        {
            get { return 5; }
        }
    
        public static uint HUD002Dialog360_BmaBEAMS_BEAMS_HOLD_TIME_PropertyID
        {
            get { return 4330; }
        }
        #endregion

        #region ID
        /// <summary>
        /// ID is capped at 4294967040, so any larger uint is stored as 4294967040; it appears in
        /// the config-line prefix but not in the command payload.
        /// </summary>
        public uint ID
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.ID;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.ID)
                {
                    uint test = value;
            
                    if (test > 4294967040)
                    {
                        test = 4294967040;
                    }
                     
                    if (test < 0)
                    {
                        test = 0;
                    }
                   
                    if (IsValidID(test))		// Value must be within range and increment size.
                    {
                        _HUD002Dialog360_BmaBEAMS.ID = test;
                    }
                }


                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }

            }
        }
        /// <summary>
        /// ID's parameter number of 0 matches no case in GetEPAMacroString, and its width of 0 adds
        /// nothing to GetEPAPayloadLength.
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
        #endregion

        #region RmrLabel
        /// <summary>
        /// Unlike the numeric setters there is no clamping: a string that fails IsValidRmrLabel,
        /// such as null or one of 300 characters, is ignored and the old label stays, while
        /// PropertyChanged is still raised.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.RmrLabel;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.RmrLabel)
                {
                    string test = value;

                    if(IsValidRmrLabel(test))
                    {
                        // value and test are the same reference here, so storing value stores the
                        // string that was just checked.
                        _HUD002Dialog360_BmaBEAMS.RmrLabel = value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// The two string properties use hexadecimal identifiers, 0x00010002 here and 0x00010003
        /// for RmrType, outside the decimal numbering of the settings.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }
        #endregion

        #region RmrType
        /// <summary>
        /// Same behaviour as RmrLabel: null or over 255 characters is ignored, any other string,
        /// empty included, is stored, and PropertyChanged follows either way.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _HUD002Dialog360_BmaBEAMS.RmrType;
            }
            set
            {
                if (value != _HUD002Dialog360_BmaBEAMS.RmrType)
                {
                    string test = value;

                    if(IsValidRmrType(test))
                    {
                        _HUD002Dialog360_BmaBEAMS.RmrType = value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Width 0 and parameter number 0, like ID, so RmrType appears in no config line, macro or
        /// payload.
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint RmrType_PropertyID
        {
            get { return 0x00010003; }
        }
        #endregion
        #endregion
    }
}
