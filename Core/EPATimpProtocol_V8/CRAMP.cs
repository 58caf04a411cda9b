/*
 * Holds one record of twelve fields in a private struct and exposes each field through a property.
 * Each setter clamps the value to a range and checks it against a range and step rule. It stores
 * the value only if that check passes, then raises PropertyChanged unless notifications are turned
 * off. Static per-field descriptors (parameter number, maximum size and property ID) drive the
 * text forms: config lines, macro strings, the payload length and the command payload. Nine
 * fields, numbered 0 to 8, take part in those forms; ID only heads the config and group strings,
 * and the two Rmr fields appear in none of them. Parsing a payload walks the same order as
 * building it, with each length field giving the character count of the string that follows.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CRAMP : INotifyPropertyChanged
    {
        /// <summary>
        /// All field values live in this struct; the properties read and write it directly, and
        /// Equals compares its fields one by one.
        /// </summary>
        private SRAMP _RAMP;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate for PropertyChanged; SetSendNotification toggles it, and both the setters and
        /// OnPropertyChanged check it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct's string fields start out null, so they are set to empty before
        /// SetDefaultValues and hold a non-null string from the start. SetDefaultValues runs
        /// through the setters, but no handler can be attached yet, so no event reaches anyone.
        /// </summary>
        public CRAMP()
        {
            _RAMP.RAMP_GN = string.Empty;
            _RAMP.RAMP_PVG = string.Empty;
            _RAMP.RAMP_MSG = string.Empty;
            _RAMP.RmrLabel = string.Empty;
            _RAMP.RmrType = string.Empty;
            this.SetDefaultValues();
        }
        /// <summary>
        /// Chains to the default constructor first, then copies every field through the setters, so
        /// the copy's values are clamped and validated again.
        /// </summary>
        public CRAMP(CRAMP ramp) : this() { this.SetValues(ramp); }
        ~CRAMP() { }

        /// <summary>
        /// The layout attribute only matters if the struct is marshalled; in this class it serves
        /// as plain field storage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SRAMP
        {
           public decimal RAMP_EPT;    
           public decimal RAMP_EPN;    
           public decimal RAMP_GNL;    
           public string RAMP_GN;  
           public decimal RAMP_PVGL;    
           public string RAMP_PVG;  
           public decimal RAMP_PVR;    
           public decimal RAMP_MSGL;    
           public string RAMP_MSG;  
           public uint ID;    
           public string RmrLabel;  
           public string RmrType;  
        }

        public decimal RAMP_EPT
        {
            get { return _RAMP.RAMP_EPT; }
            // Pattern shared by every setter: an unchanged value is left alone, and a new one is
            // clamped into range, then stored only if its validator accepts it. A rejected value
            // leaves the old one in place without any error. The notification fires in every case,
            // even when nothing was stored. Example: 150 clamps to 99, which the validator accepts
            // as the exempt maximum; 25 stays in range but fails the step of 10, so the old value
            // remains.
            set
            {
                if (value != _RAMP.RAMP_EPT)
                {
                    decimal temp = value;
                    if (temp > 99.0m) temp = 99.0m;
                    if (temp < -9.0m) temp = -9.0m;
                    if (IsValidRAMP_EPT(temp))
                    {
                        _RAMP.RAMP_EPT = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RAMP_EPT");
            }
        }
        public decimal RAMP_EPN
        {
            get { return _RAMP.RAMP_EPN; }
            set
            {
                if (value != _RAMP.RAMP_EPN)
                {
                    decimal temp = value;
                    if (temp > 9999.0m) temp = 9999.0m;
                    if (temp < -999.0m) temp = -999.0m;
                    if (IsValidRAMP_EPN(temp))
                    {
                        _RAMP.RAMP_EPN = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RAMP_EPN");
            }
        }
        public decimal RAMP_GNL
        {
            get { return _RAMP.RAMP_GNL; }
            set
            {
                if (value != _RAMP.RAMP_GNL)
                {
                    decimal temp = value;
                    if (temp > 9999.0m) temp = 9999.0m;
                    if (temp < -999.0m) temp = -999.0m;
                    if (IsValidRAMP_GNL(temp))
                    {
                        _RAMP.RAMP_GNL = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RAMP_GNL");
            }
        }
        public string RAMP_GN
        {
            get { return _RAMP.RAMP_GN; }
            set
            {
                if (value != _RAMP.RAMP_GN)
                {
                    string temp = value;
                    // Strings are not clamped; only the validator's null and length limits decide
                    // whether the value is kept.
                    if (IsValidRAMP_GN(temp))
                    {
                        _RAMP.RAMP_GN = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RAMP_GN");
            }
        }
        public decimal RAMP_PVGL
        {
            get { return _RAMP.RAMP_PVGL; }
            set
            {
                if (value != _RAMP.RAMP_PVGL)
                {
                    decimal temp = value;
                    if (temp > 9999.0m) temp = 9999.0m;
                    if (temp < -999.0m) temp = -999.0m;
                    if (IsValidRAMP_PVGL(temp))
                    {
                        _RAMP.RAMP_PVGL = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RAMP_PVGL");
            }
        }
        public string RAMP_PVG
        {
            get { return _RAMP.RAMP_PVG; }
            set
            {
                if (value != _RAMP.RAMP_PVG)
                {
                    string temp = value;
                    if (IsValidRAMP_PVG(temp))
                    {
                        _RAMP.RAMP_PVG = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RAMP_PVG");
            }
        }
        public decimal RAMP_PVR
        {
            get { return _RAMP.RAMP_PVR; }
            set
            {
                if (value != _RAMP.RAMP_PVR)
                {
                    decimal temp = value;
                    // This field allows ten integer digits, the widest range here, in line with
                    // its maximum parameter size of 10.
                    if (temp > 9999999999.0m) temp = 9999999999.0m;
                    if (temp < -999999999.0m) temp = -999999999.0m;
                    if (IsValidRAMP_PVR(temp))
                    {
                        _RAMP.RAMP_PVR = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RAMP_PVR");
            }
        }
        public decimal RAMP_MSGL
        {
            get { return _RAMP.RAMP_MSGL; }
            set
            {
                if (value != _RAMP.RAMP_MSGL)
                {
                    decimal temp = value;
                    if (temp > 9999.0m) temp = 9999.0m;
                    if (temp < -999.0m) temp = -999.0m;
                    if (IsValidRAMP_MSGL(temp))
                    {
                        _RAMP.RAMP_MSGL = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RAMP_MSGL");
            }
        }
        public string RAMP_MSG
        {
            get { return _RAMP.RAMP_MSG; }
            set
            {
                if (value != _RAMP.RAMP_MSG)
                {
                    string temp = value;
                    if (IsValidRAMP_MSG(temp))
                    {
                        _RAMP.RAMP_MSG = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RAMP_MSG");
            }
        }
        public uint ID
        {
            get { return _RAMP.ID; }
            set
            {
                if (value != _RAMP.ID)
                {
                    uint temp = value;
                    // Values above 4294967040 are pulled down to it, after which IsValidID accepts
                    // any value, so the setter stores every change.
                    if (temp > 4294967040) temp = 4294967040;
                    if (temp < 0) temp = 0;
                    if (IsValidID(temp))
                    {
                        _RAMP.ID = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _RAMP.RmrLabel; }
            set
            {
                if (value != _RAMP.RmrLabel)
                {
                    string temp = value;
                    if (IsValidRmrLabel(temp))
                    {
                        _RAMP.RmrLabel = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _RAMP.RmrType; }
            set
            {
                if (value != _RAMP.RmrType)
                {
                    string temp = value;
                    if (IsValidRmrType(temp))
                    {
                        _RAMP.RmrType = temp;
                    }
                    
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Each field has three constant descriptors. The parameter number is its position in the
        /// config lines and its case in GetEPAMacroString. The maximum parameter size is summed by
        /// GetEPAPayloadLength and passed as the width when numbers are converted for the payload.
        /// The third is a property ID.
        /// </summary>
        public static UInt32 RAMP_EPT_ParameterNumber
        {
            get { return 0; }
           
        }
        public static UInt32 RAMP_EPT_MaxParameterSize
        {
            get { return 2; }
           
        }
        
        public static UInt32 RAMP_EPT_PropertyID
        {
            get { return 4782; }
            
        }
        
        public static UInt32 RAMP_EPN_ParameterNumber
        {
            get { return 1; }
           
        }
        public static UInt32 RAMP_EPN_MaxParameterSize
        {
            get { return 4; }
           
        }
        
        public static UInt32 RAMP_EPN_PropertyID
        {
            get { return 4783; }
            
        }
        
        public static UInt32 RAMP_GNL_ParameterNumber
        {
            get { return 2; }
           
        }
        public static UInt32 RAMP_GNL_MaxParameterSize
        {
            get { return 4; }
           
        }
        
        public static UInt32 RAMP_GNL_PropertyID
        {
            get { return 4784; }
            
        }
        
        public static UInt32 RAMP_GN_ParameterNumber
        {
            get { return 3; }
           
        }
        /// <summary>
        /// Size 0 because the text of RAMP_GN goes into the payload as is, with its length carried
        /// in RAMP_GNL instead.
        /// </summary>
        public static UInt32 RAMP_GN_MaxParameterSize
        {
            get { return 0; }
           
        }
        
        public static UInt32 RAMP_GN_PropertyID
        {
            get { return 4785; }
            
        }
        
        public static UInt32 RAMP_PVGL_ParameterNumber
        {
            get { return 4; }
           
        }
        public static UInt32 RAMP_PVGL_MaxParameterSize
        {
            get { return 4; }
           
        }
        
        public static UInt32 RAMP_PVGL_PropertyID
        {
            get { return 4786; }
            
        }
        
        public static UInt32 RAMP_PVG_ParameterNumber
        {
            get { return 5; }
           
        }
        public static UInt32 RAMP_PVG_MaxParameterSize
        {
            get { return 0; }
           
        }
        
        public static UInt32 RAMP_PVG_PropertyID
        {
            get { return 4787; }
            
        }
        
        public static UInt32 RAMP_PVR_ParameterNumber
        {
            get { return 6; }
           
        }
        public static UInt32 RAMP_PVR_MaxParameterSize
        {
            get { return 10; }
           
        }
        
        public static UInt32 RAMP_PVR_PropertyID
        {
            get { return 4788; }
            
        }
        
        public static UInt32 RAMP_MSGL_ParameterNumber
        {
            get { return 7; }
           
        }
        public static UInt32 RAMP_MSGL_MaxParameterSize
        {
            get { return 4; }
           
        }
        
        public static UInt32 RAMP_MSGL_PropertyID
        {
            get { return 4789; }
            
        }
        
        public static UInt32 RAMP_MSG_ParameterNumber
        {
            get { return 8; }
           
        }
        public static UInt32 RAMP_MSG_MaxParameterSize
        {
            get { return 0; }
           
        }
        
        public static UInt32 RAMP_MSG_PropertyID
        {
            get { return 4790; }
            
        }
        
        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 but are not among the numbered
        /// payload parameters; ID's size of 0 adds nothing to the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
           
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
           
        }
        
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
            
        }
        
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
           
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
           
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
            
        }
        
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
           
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
           
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
            
        }

        /// <summary>
        /// Goes through the setters, so each assignment raises a notification when enabled; the
        /// decimal zeros equal the struct's initial values, so those setters store nothing new.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            RAMP_EPT = 0.0m;
            RAMP_EPN = 0.0m;
            RAMP_GNL = 0.0m;
            RAMP_GN = "";
            RAMP_PVGL = 0.0m;
            RAMP_PVG = "";
            RAMP_PVR = 0.0m;
            RAMP_MSGL = 0.0m;
            RAMP_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            
        }
        /// <summary>
        /// Copies through the setters, raising one notification per field when enabled; passing
        /// null throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CRAMP ramp)
        {
			RAMP_EPT = ramp.RAMP_EPT;
			RAMP_EPN = ramp.RAMP_EPN;
			RAMP_GNL = ramp.RAMP_GNL;
			RAMP_GN = ramp.RAMP_GN;
			RAMP_PVGL = ramp.RAMP_PVGL;
			RAMP_PVG = ramp.RAMP_PVG;
			RAMP_PVR = ramp.RAMP_PVR;
			RAMP_MSGL = ramp.RAMP_MSGL;
			RAMP_MSG = ramp.RAMP_MSG;
			ID = ramp.ID;
			RmrLabel = ramp.RmrLabel;
			RmrType = ramp.RmrType;
            
        }

        /// <summary>
        /// Compares the stored struct fields directly, bypassing the properties; decimals compare
        /// by value, so 1.0m equals 1.00m, and strings compare by content.
        /// </summary>
        public override bool Equals(object other)
        {
            bool equals = other is CRAMP &&
                _RAMP.RAMP_EPT == ((CRAMP)other)._RAMP.RAMP_EPT &&
                _RAMP.RAMP_EPN == ((CRAMP)other)._RAMP.RAMP_EPN &&
                _RAMP.RAMP_GNL == ((CRAMP)other)._RAMP.RAMP_GNL &&
                _RAMP.RAMP_GN == ((CRAMP)other)._RAMP.RAMP_GN &&
                _RAMP.RAMP_PVGL == ((CRAMP)other)._RAMP.RAMP_PVGL &&
                _RAMP.RAMP_PVG == ((CRAMP)other)._RAMP.RAMP_PVG &&
                _RAMP.RAMP_PVR == ((CRAMP)other)._RAMP.RAMP_PVR &&
                _RAMP.RAMP_MSGL == ((CRAMP)other)._RAMP.RAMP_MSGL &&
                _RAMP.RAMP_MSG == ((CRAMP)other)._RAMP.RAMP_MSG &&
                _RAMP.ID == ((CRAMP)other)._RAMP.ID &&
                _RAMP.RmrLabel == ((CRAMP)other)._RAMP.RmrLabel &&
                _RAMP.RmrType == ((CRAMP)other)._RAMP.RmrType ;
           return equals;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field passes its check; a default instance is valid at
        /// the first check, since 0 meets RAMP_EPT's range and step.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidRAMP_EPT(_RAMP.RAMP_EPT) || IsValidRAMP_EPN(_RAMP.RAMP_EPN) || IsValidRAMP_GNL(_RAMP.RAMP_GNL) || IsValidRAMP_GN(_RAMP.RAMP_GN) || IsValidRAMP_PVGL(_RAMP.RAMP_PVGL) || IsValidRAMP_PVG(_RAMP.RAMP_PVG) || IsValidRAMP_PVR(_RAMP.RAMP_PVR) || IsValidRAMP_MSGL(_RAMP.RAMP_MSGL) || IsValidRAMP_MSG(_RAMP.RAMP_MSG) || IsValidID(_RAMP.ID) || IsValidRmrLabel(_RAMP.RmrLabel) || IsValidRmrType(_RAMP.RmrType);
        }
        /// <summary>
        /// Starts each line with 0 and the ID, so ID 5 gives the prefix "0,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
			string configBeginning = string.Format("{0},{1},", 0, ID);
			GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends nine lines, one per parameter 0 to 8, each made of the prefix, block 0, the
        /// parameter number and the value, ending in CRLF. With prefix "0,5," and RAMP_PVR of 20,
        /// the seventh line is "0,5,0,6,20". The string is appended to, not reset, and values are
        /// formatted with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, RAMP_EPT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, RAMP_EPN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, RAMP_GNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, RAMP_GN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, RAMP_PVGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, RAMP_PVG);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, RAMP_PVR);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, RAMP_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 8, RAMP_MSG);
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Overwrites rather than appends, giving 0 and the ID, e.g. "0,5".
			configString = string.Format("{0},{1}",0, ID);
        }
 
        /// <summary>
        /// Clears the output first, so any sub-block other than 0, or any parameter number outside
        /// 0 to 8, yields an empty string; the case numbers match the _ParameterNumber properties.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
			macrostring = string.Empty;
			if(subBlockNumber == 0){
				switch(parameterNumber){
					case 0:
						macrostring = string.Format("{0},{1}", prefix, RAMP_EPT);
						break;
					case 1:
						macrostring = string.Format("{0},{1}", prefix, RAMP_EPN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, RAMP_GNL);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, RAMP_GN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, RAMP_PVGL);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, RAMP_PVG);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, RAMP_PVR);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, RAMP_MSGL);
						break;
					case 8:
						macrostring = string.Format("{0},{1}", prefix, RAMP_MSG);
						break;
				}
			}
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // Sums only the fixed sizes: 2+4+4+0+4+0+10+4+0+0 gives 28, so the count leaves out
            // the variable string texts and the two Rmr fields.
            UInt32 payloadLengthInt = RAMP_EPT_MaxParameterSize + 
                                      RAMP_EPN_MaxParameterSize + 
                                      RAMP_GNL_MaxParameterSize + 
                                      RAMP_GN_MaxParameterSize + 
                                      RAMP_PVGL_MaxParameterSize + 
                                      RAMP_PVG_MaxParameterSize + 
                                      RAMP_PVR_MaxParameterSize + 
                                      RAMP_MSGL_MaxParameterSize + 
                                      RAMP_MSG_MaxParameterSize + 
                                      ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthInt);
                                      
        }
        /// <summary>
        /// Appends in parameter order. Each number goes through C1Packet.ConvertNumberToString with
        /// its maximum size and the length of its own text, and each string follows its length
        /// field as raw text. SetEPACommandPayload reads this order back and takes each string's
        /// character count from the length field before it. RAMP_GNL, RAMP_PVGL and RAMP_MSGL
        /// therefore have to match their strings' lengths for a round trip.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(RAMP_EPT,RAMP_EPT_MaxParameterSize, RAMP_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMP_EPN,RAMP_EPN_MaxParameterSize, RAMP_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMP_GNL,RAMP_GNL_MaxParameterSize, RAMP_GNL.ToString().Length);
            payload += RAMP_GN;
            payload += C1Packet.ConvertNumberToString(RAMP_PVGL,RAMP_PVGL_MaxParameterSize, RAMP_PVGL.ToString().Length);
            payload += RAMP_PVG;
            payload += C1Packet.ConvertNumberToString(RAMP_PVR,RAMP_PVR_MaxParameterSize, RAMP_PVR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMP_MSGL,RAMP_MSGL_MaxParameterSize, RAMP_MSGL.ToString().Length);
            payload += RAMP_MSG;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // index is a cursor shared by ref with C1Packet.ConvertStringToNumber and moved by
            // hand past each string, so the reads must stay in this exact order.
            int index = 0;
            RAMP_EPT = C1Packet.ConvertStringToNumber(payload, ref index, RAMP_EPT_MaxParameterSize);
            RAMP_EPN = C1Packet.ConvertStringToNumber(payload, ref index, RAMP_EPN_MaxParameterSize);
            RAMP_GNL = C1Packet.ConvertStringToNumber(payload, ref index, RAMP_GNL_MaxParameterSize);
            int length = 0;
            // The length is read back from the property, so it is whatever the setter kept; if the
            // parsed length was rejected, the previous length is used. Convert.ToInt32 rounds a
            // fractional length to the nearest integer. Substring throws
            // ArgumentOutOfRangeException when the length is negative or runs past the end of the
            // payload.
            length = Convert.ToInt32(RAMP_GNL);            
            // Trim('\0') strips NUL padding from both ends of the extracted text.
            RAMP_GN = payload.Substring(index, length).Trim('\0');            
            index += length;
            RAMP_PVGL = C1Packet.ConvertStringToNumber(payload, ref index, RAMP_PVGL_MaxParameterSize);
            length = Convert.ToInt32(RAMP_PVGL);            
            RAMP_PVG = payload.Substring(index, length).Trim('\0');            
            index += length;
            // RAMP_PVR and RAMP_MSGL are read back to back because no string sits between them.
            RAMP_PVR = C1Packet.ConvertStringToNumber(payload, ref index, RAMP_PVR_MaxParameterSize);
            RAMP_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, RAMP_MSGL_MaxParameterSize);
            length = Convert.ToInt32(RAMP_MSGL);            
            RAMP_MSG = payload.Substring(index, length).Trim('\0');            
            index += length;
        }
        /// <summary>
        /// Turning this off silences every setter and OnPropertyChanged until it is turned back on,
        /// for example around a bulk SetEPACommandPayload.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Works in thousandths via Convert.ToInt64, which rounds to the nearest integer. The value
        /// must lie within -9 to 99 and be a multiple of 10, with 99 itself exempt from the step.
        /// Example: 30 gives 30000, and 30000 % 10000 is 0, so it passes; 35 leaves a remainder of
        /// 5000 and fails.
        /// </summary>
        protected bool IsValidRAMP_EPT(decimal ramp_ept)
        {
            bool valid = true;
			//range update
			if(Convert.ToInt64(ramp_ept * 1000) < (Convert.ToInt64(-9.0m * 1000)) || Convert.ToInt64(ramp_ept * 1000) > (Convert.ToInt64(99.0m * 1000)))
			{
				valid = false;
			}
			//increment update
			else if(Convert.ToInt64(ramp_ept * 1000) % (Convert.ToInt64(10.0m * 1000)) != 0 && ramp_ept != 99.0m)
			{
				valid = false;
			}
            return valid;
        }
        /// <summary>
        /// Same scheme with a range of -999 to 9999 and a step of 10; 9999 is exempt from the step.
        /// </summary>
        protected bool IsValidRAMP_EPN(decimal ramp_epn)
        {
            bool valid = true;
			//range update
			if(Convert.ToInt64(ramp_epn * 1000) < (Convert.ToInt64(-999.0m * 1000)) || Convert.ToInt64(ramp_epn * 1000) > (Convert.ToInt64(9999.0m * 1000)))
			{
				valid = false;
			}
			//increment update
			else if(Convert.ToInt64(ramp_epn * 1000) % (Convert.ToInt64(10.0m * 1000)) != 0 && ramp_epn != 9999.0m)
			{
				valid = false;
			}
            return valid;
        }
        /// <summary>
        /// The step here is 0.01, i.e. 10 thousandths: 12.34 gives 12340 and passes, while 12.345
        /// gives 12345, remainder 5, and fails.
        /// </summary>
        protected bool IsValidRAMP_GNL(decimal ramp_gnl)
        {
            bool valid = true;
			//range update
			if(Convert.ToInt64(ramp_gnl * 1000) < (Convert.ToInt64(-999.0m * 1000)) || Convert.ToInt64(ramp_gnl * 1000) > (Convert.ToInt64(9999.0m * 1000)))
			{
				valid = false;
			}
			//increment update
			else if(Convert.ToInt64(ramp_gnl * 1000) % (Convert.ToInt64(0.01m * 1000)) != 0 && ramp_gnl != 9999.0m)
			{
				valid = false;
			}
            return valid;
        }
        /// <summary>
        /// A string is rejected only when it is null or longer than 65535 characters; the empty
        /// string passes.
        /// </summary>
        protected bool IsValidRAMP_GN(string ramp_gn)
        {
            bool valid = true;
			//size update
            if (ramp_gn == null || ramp_gn.Length < 0 || ramp_gn.Length > 65535)
            {
                valid = false;
            }
            return valid;
            
        }
        protected bool IsValidRAMP_PVGL(decimal ramp_pvgl)
        {
            bool valid = true;
			//range update
			if(Convert.ToInt64(ramp_pvgl * 1000) < (Convert.ToInt64(-999.0m * 1000)) || Convert.ToInt64(ramp_pvgl * 1000) > (Convert.ToInt64(9999.0m * 1000)))
			{
				valid = false;
			}
			//increment update
			else if(Convert.ToInt64(ramp_pvgl * 1000) % (Convert.ToInt64(0.01m * 1000)) != 0 && ramp_pvgl != 9999.0m)
			{
				valid = false;
			}
            return valid;
        }
        protected bool IsValidRAMP_PVG(string ramp_pvg)
        {
            bool valid = true;
			//size update
            if (ramp_pvg == null || ramp_pvg.Length < 0 || ramp_pvg.Length > 65535)
            {
                valid = false;
            }
            return valid;
            
        }
        /// <summary>
        /// Range -999999999 to 9999999999 in steps of 10; scaled by 1000, the bounds still fit in
        /// an Int64.
        /// </summary>
        protected bool IsValidRAMP_PVR(decimal ramp_pvr)
        {
            bool valid = true;
			//range update
			if(Convert.ToInt64(ramp_pvr * 1000) < (Convert.ToInt64(-999999999.0m * 1000)) || Convert.ToInt64(ramp_pvr * 1000) > (Convert.ToInt64(9999999999.0m * 1000)))
			{
				valid = false;
			}
			//increment update
			else if(Convert.ToInt64(ramp_pvr * 1000) % (Convert.ToInt64(10.0m * 1000)) != 0 && ramp_pvr != 9999999999.0m)
			{
				valid = false;
			}
            return valid;
        }
        /// <summary>
        /// Same range and 0.01 step as RAMP_GNL and RAMP_PVGL.
        /// </summary>
        protected bool IsValidRAMP_MSGL(decimal ramp_msgl)
        {
            bool valid = true;
			//range update
			if(Convert.ToInt64(ramp_msgl * 1000) < (Convert.ToInt64(-999.0m * 1000)) || Convert.ToInt64(ramp_msgl * 1000) > (Convert.ToInt64(9999.0m * 1000)))
			{
				valid = false;
			}
			//increment update
			else if(Convert.ToInt64(ramp_msgl * 1000) % (Convert.ToInt64(0.01m * 1000)) != 0 && ramp_msgl != 9999.0m)
			{
				valid = false;
			}
            return valid;
        }
        protected bool IsValidRAMP_MSG(string ramp_msg)
        {
            bool valid = true;
			//size update
            if (ramp_msg == null || ramp_msg.Length < 0 || ramp_msg.Length > 65535)
            {
                valid = false;
            }
            return valid;
            
        }
        /// <summary>
        /// Only the upper bound can fail, because a uint is never below 0 and every integer is a
        /// multiple of 1; any id up to 4294967040 passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
			//range update
			if(id < 0 || id > 4294967040)
			{
				valid = false;
			}
			//increment update
			else if(id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
            return valid;
        }
        /// <summary>
        /// Labels and types are limited to 255 characters, and null is rejected.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
			//size update
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
            
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
			//size update
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
            
        }
        

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so calls from outside the setters are also silenced
        /// while notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification ) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        
        
               
    }
}
